/*
 * Declares the server controls of the zone list page (a name text box, a zones grid, a
 * record-count element and notice elements) so its code-behind can reference them.
 */
using CoreObrorio.Entidades.CoreObrorio;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Paginas_Administracion_AdminZonas : BasePage
{
    protected HtmlGenericControl ZonaCreadoAviso;
    protected HtmlGenericControl Span1;
    protected HtmlGenericControl ErrorAviso;
    protected TextBox txtNombreZona;
    protected GridView grdZonas;
    protected HtmlGenericControl NroRegistros;
    

}
