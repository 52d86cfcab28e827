/*
 * Code-behind for an ASP.NET Web Forms page whose only handler is empty, so it adds no logic
 * beyond Page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DALRALIO;
using log4net;


public partial class Paginas_Administracion_AdminTurnosTrabajo : System.Web.UI.Page
{
    
    /// <summary>
    /// Runs on every request, postbacks included, and does nothing.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
