using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CoreObrorio.Negocio;

public partial class Paginas_Administracion_Zonas_AdminCrearZonas : BasePage
{
    private void cargarRegistro(decimal zonaid)
    {

    }

    /// <summary>
    /// Runs automatically because the page sets AutoEventWireup="true".
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Wired through the button's onclick in MZonas.aspx; renaming it breaks page compilation.
    /// </summary>
    protected void btnGrabarZona_Click(object sender, EventArgs e)
    {
    }

}
