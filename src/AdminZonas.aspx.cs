using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CoreObrorio.Negocio;

public partial class Paginas_Administracion_AdminZonas : BasePage
{
    #region EVENTOS
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
    protected void btnBuscarZona_Click(object sender, EventArgs e)
    {
        
    }
    protected void grdZonas_RowDataBound(object sender, GridViewRowEventArgs e)
    {
	    
    }

    /// <summary>
    /// CommandArgument is the row index that picks the DataKeys entry for the zone id.
    /// </summary>
    protected void grdZonas_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "Editar")
        {
            Response.Redirect("MZonas.aspx?ID=" + grdZonas.DataKeys[Convert.ToInt16(e.CommandArgument)]["Id"], true);
        }
        else if (e.CommandName == "Eliminar")
        {
            try
            {
                NegConfiguracion objnegedit = new NegConfiguracion(Log);
                objnegedit.ZonaEliminar(Convert.ToDecimal(
                grdZonas.DataKeys[Convert.ToInt16(e.CommandArgument)]["Id"]));
                // The grid is reloaded before the message is shown, so the deleted zone no longer
                // appears.
                cargarDatos();
                ZonaCreadoAviso.Visible = true;
                Span1.InnerText = "Registro eliminado correctamente";
            }
            catch (Exception ex)
            {
                // A zone that is still referenced by these foreign keys cannot be deleted, and the
                // error message names the constraint.
                if(ex.Message.Contains("FK_ENCARGADO_ZONA_ZONA"))
                {
                }
                if(ex.Message.Contains("FK_GABINETE_ZONA"))
                {
                }
            }
        }
    }
    #endregion
    #region Metodos
    private void cargarDatos()
    {
    }
    private void cargarDatosBusqueda(string valorbuscar)
    {
      
    }
    private void muestraNroRegistros(int nroregistros)
    {
    }
    #endregion
}
