/*
 * Creates or edits a role. On the first load it reads the ID from the query string, fills the
 * user-type list and, when the ID is nonzero, loads that role into the form. On save it builds a
 * TipoRol from the fields and inserts it when the stored ID is zero, otherwise updates it, then
 * redirects to CRoles.aspx with Opr=OK.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CoreObrorio.Negocio;
using CoreObrorio.Dominio;

public partial class Paginas_Administracion_Roles_AdminCrearRoles : BasePage
{
    protected TextBox txtNombreRol;
    protected HtmlTextArea txtareaDescripcionRol;
    protected DropDownList ddlTipoUsuario;
    protected Button btnGrabarRol;
    protected HtmlGenericControl ErrorAviso;

    #region Propiedades
    /// <summary>
    /// View state carries the ID across postbacks. A missing entry converts from null to 0, which
    /// the save handler treats as a new role.
    /// </summary>
    private decimal RolID
    {
        get { return Convert.ToDecimal(ViewState["RolID"]); }
        set { ViewState["RolID"] = value; }
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {  
        if (!IsPostBack)
        {
            // An absent ID gives a null string, which converts to 0, so the form opens in create
            // mode.
            RolID = Convert.ToDecimal(Request.QueryString["ID"]);
            cargarCampos();
            if (RolID != 0)
            {
                cargarRegistro(RolID);
            }
        }
    }
    protected void btnGrabarRol_Click(object sender, EventArgs e)
    {
        if (this.Page.IsValid == true)
        {
            NegConfiguracion objneg = new NegConfiguracion(Log);
            TipoRol objdom = new TipoRol();
            objdom.Nombre = txtNombreRol.Text.Trim();
            objdom.Descripcion = txtareaDescripcionRol.Value.Trim();
            objdom.IdTipoUsuario = Convert.ToInt16(ddlTipoUsuario.SelectedValue);
            try
            {
                if (RolID == 0)
                {
                    objneg.TipoRolInsertar(objdom);
                }
                else
                {
                    // Convert.ToInt16 throws OverflowException for IDs above 32767. That exception
                    // is caught below and shown as a save failure.
                    objdom.Id = Convert.ToInt16(RolID);
                    objneg.TipoRolModificar(objdom);
                }
                // The redirect ends the response with a thread abort inside the try; the catch sees
                // it too, but the abort goes on after the catch, so the redirect is what the user gets.
                Response.Redirect("CRoles.aspx?Opr=OK", true);
            }
            catch (Exception)
            {
                ErrorAviso.Visible = true;
                ErrorAviso.InnerText = "No se pudo grabar el rol";
            }
        }
    }
    #region metodos
    private void cargarCampos()
    {
        try
        {
            NegConfiguracion objneg = new NegConfiguracion(Log);            
            ddlTipoUsuario.Items.Clear();
            ddlTipoUsuario.Items.Add(new ListItem("-- Seleccione uno --", "-1"));
            ddlTipoUsuario.DataSource = objneg.TipoUsuarioListarTodos();
            ddlTipoUsuario.DataBind();
        }
        catch (Exception)
        {
        }
    }
    private void cargarRegistro(decimal rolid)
    {
        try
        {
            NegConfiguracion objneg = new NegConfiguracion(Log);
            TipoRol objdomain = objneg.TipoRolObtenerPorID(rolid);
            // The fields are filled only when the returned Id matches the requested one. On a
            // mismatch the form stays empty and no message is shown.
            if (objdomain.Id == rolid)
            {
                txtNombreRol.Text = objdomain.Nombre;
                txtareaDescripcionRol.Value = objdomain.Descripcion;
                // Setting SelectedValue to a value not in the list throws
                // ArgumentOutOfRangeException, so the catch below disables saving.
                ddlTipoUsuario.SelectedValue = objdomain.IdTipoUsuario.ToString();
            }
        }
        catch (Exception)
        {
            // Saving the empty form would overwrite the role.
            ErrorAviso.Visible = true;
            ErrorAviso.InnerText = "No se pudo cargar el rol";
            btnGrabarRol.Enabled = false;
        }
    }
    #endregion
}
