/*
 * Backs the form that creates or edits one zone. On the first request the ID query value is kept
 * in ViewState, and a nonzero ID fills the form through NegConfiguracion. On save, the trimmed
 * inputs become a Zona that is inserted when the stored ID is 0 or updated otherwise. Success
 * redirects to CZonas.aspx with Opr=OK, and any exception shows a message in ErrorAviso.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CoreObrorio.Negocio;
using CoreObrorio.Entidades.CoreObrorio;

public partial class Paginas_Administracion_Zonas_AdminCrearZonas : BasePage
{
    protected TextBox txtNombreZona;
    protected HtmlTextArea txtDescZona;
    protected TextBox txtIdentificador;
    protected Button btnGrabarZona;
    protected HtmlGenericControl ErrorAviso;

    /// <summary>
    /// Convert.ToDecimal turns a missing ViewState entry (null) into 0, so a page that never stored
    /// an ID reads as a new zone.
    /// </summary>
    private decimal ZonaID
    {
        // ViewState holds the zone id across postbacks; 0 means a new zone.
        get { return Convert.ToDecimal(ViewState["ZonaID"]); }
        set { ViewState["ZonaID"] = value; }
    }

    private void cargarRegistro(decimal zonaid)
    {
        try
        {
            NegConfiguracion objneg = new NegConfiguracion(Log);
            Zona objdomain = objneg.ZonaObtenerPorID(zonaid);
            // The fields are filled only when the returned zone carries the requested Id;
            // otherwise the form stays blank and no message appears.
            if (objdomain.Id == zonaid)
            {
                txtNombreZona.Text = objdomain.Nombre;
                txtDescZona.Value = objdomain.Descripcion;
                txtIdentificador.Text = objdomain.IdentificadorZona;
            }
        }
        catch (Exception)
        {
            // Saving the empty form would overwrite the zone.
            ErrorAviso.Visible = true;
            ErrorAviso.InnerText = "No se pudo cargar la zona";
            btnGrabarZona.Enabled = false;
        }
    }

    /// <summary>
    /// Runs automatically because the page sets AutoEventWireup="true".
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // A missing ID becomes 0 and the page opens in create mode; for example, ?ID=5 stores
            // 5 and loads zone 5.
            ZonaID = Convert.ToDecimal(Request.QueryString["ID"]);
            if (ZonaID != 0)
            {
                cargarRegistro(ZonaID);
            }
        }
    }

    /// <summary>
    /// Wired through the button's onclick in MZonas.aspx; renaming it breaks page compilation.
    /// </summary>
    protected void btnGrabarZona_Click(object sender, EventArgs e)
    {
        // The name and the identifier are required.
        if (this.Page.IsValid == true)
        {
            NegConfiguracion objneg = new NegConfiguracion(Log);
            Zona objdom = new Zona();
            objdom.Nombre = txtNombreZona.Text.Trim();
            objdom.Descripcion = txtDescZona.Value.Trim();
            objdom.IdentificadorZona = txtIdentificador.Text.Trim();
            try
            {
                if (ZonaID == 0)
                {
                    objneg.ZonaInsertar(objdom);
                }
                else
                {
                    // Convert.ToInt32 rounds any fractional part of the decimal, so the entity
                    // always gets a whole-number id.
                    objdom.Id = Convert.ToInt32(ZonaID);
                    objneg.ZonaModificar(objdom);
                }
                // Both insert and update end here, so the list page gets the same Opr=OK flag
                // either way.
                Response.Redirect("CZonas.aspx?Opr=OK", true);
            }
            catch (Exception)
            {
                // The user stays on the form with the entered values intact and can retry the
                // save.
                ErrorAviso.Visible = true;
                ErrorAviso.InnerText = "No se pudo grabar la zona";
            }
        }
    }

}
