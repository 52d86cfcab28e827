/*
 * Declares the server controls of a Web Forms page (labels, a name text box with its
 * required-field validator, a button, a notice element and the form) and handles Page_Load with an
 * empty body, so the page keeps no state here.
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

public partial class Paginas_Administracion_TurnosTrabajo_AdminCrearTurnosTrabajo : System.Web.UI.Page
{
    /// <summary>
    /// ASP.NET binds these protected fields to markup controls with matching IDs, so renaming one
    /// requires renaming its markup ID too.
    /// </summary>
    protected Label lblNombreTurno;
    protected TextBox txtNombreTurno;
    protected RequiredFieldValidator validartxtNombreTurno;
    protected Label lblDescripcionTurno;
    protected Label lblHoraInicialTurno;
    protected Label lblHoraFinalTurno;
    protected Label lblAplicaTurnos;
    protected Button btnCrearDiasNH;
    /// <summary>
    /// Typed as HtmlGenericControl because it maps to a plain HTML element marked runat="server",
    /// not a WebControl.
    /// </summary>
    protected HtmlGenericControl DiasNHCreadoAviso;
    protected HtmlForm formCrearTurnosTrabajo;

    /// <summary>
    /// Nothing runs on load; RequiredFieldValidator on txtNombreTurno rejects an empty shift name
    /// before Crear posts back.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
       
    }
}
