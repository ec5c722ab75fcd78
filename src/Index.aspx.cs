/*
 * Lists the employees from the Northwind context in a repeater; it queries and binds only on the
 * first request, not on postbacks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Ex._05
{
    public class Index : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Repeater Repeater;

        NorthwindEntities entity = new NorthwindEntities();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                Repeater.DataSource = entity.Employees;
                Repeater.DataBind();
            }
        }
    }
}
