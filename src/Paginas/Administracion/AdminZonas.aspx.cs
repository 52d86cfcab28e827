/*
 * Lists zones in a grid, searches them by name, and sends edits to MZonas.aspx with the zone id.
 * Deletes go through NegConfiguracion and then reload the full list. The full load and the search
 * bind the grid the same way and pass the row count to muestraNroRegistros. Each of them, and a
 * failed delete, reports its error through ErrorAviso.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using CoreObrorio.Negocio;
using CoreObrorio.Entidades.CoreObrorio;

public partial class Paginas_Administracion_AdminZonas : BasePage
{
    #region EVENTOS
    protected void Page_Load(object sender, EventArgs e)
    {
        // The full list loads only on the first request; later requests rebind the grid only
        // through a search or a delete.
        if (!IsPostBack)
        {
            // An Opr value of "OK" in the query string turns on the success notice before the list
            // loads.
            if (Request.QueryString["Opr"] == "OK")
            {
                ZonaCreadoAviso.Visible = true;
            }
            cargarDatos();
        }
    }
    protected void btnBuscarZona_Click(object sender, EventArgs e)
    {
        // The search runs only when the page validators pass, and the text is passed as typed,
        // without trimming.
        if (Page.IsValid)
        {
            cargarDatosBusqueda(txtNombreZona.Text);
        }
    }

    /// <summary>
    /// Cells[4] is the "Eliminar" ButtonField (Nombre, Descripción, Identificador, Editar, Eliminar).
    /// </summary>
    protected void grdZonas_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have a RowIndex of -1, so only data rows get the confirm script.
        if (e.Row.RowIndex >= 0)
        {
            ((LinkButton)e.Row.Cells[4].Controls[0]).OnClientClick = "if (!confirm('" +
                                          GetGlobalResourceObject("Global", "ConfirmarEliminacion") + "')) return false;";
        }
    }

    /// <summary>
    /// CommandArgument is the row index that picks the DataKeys entry for the zone id.
    /// </summary>
    protected void grdZonas_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "Editar")
        {
            // Passing true ends the response right after the redirect, so nothing after this line
            // runs.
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
                // The success notice is reused here with different text, replacing the creation
                // message.
                Span1.InnerText = "Registro eliminado correctamente";
            }
            catch (Exception ex)
            {
                ErrorAviso.Visible = true;
                ErrorAviso.InnerText = "No se pudo eliminar el registro";
                // A zone that is still referenced by these foreign keys cannot be deleted, and the
                // error message names the constraint.
                if(ex.Message.Contains("FK_ENCARGADO_ZONA_ZONA"))
                {
                    ErrorAviso.InnerText = "No se puede eliminar la zona: tiene encargados asignados";
                }
                // This check runs after the first, so if both constraint names appear, the
                // gabinete message is the one shown.
                if(ex.Message.Contains("FK_GABINETE_ZONA"))
                {
                    ErrorAviso.InnerText = "No se puede eliminar la zona: tiene gabinetes asignados";
                }
            }
        }
    }
    #endregion
    #region Metodos
    private void cargarDatos()
    {
        try
        {
            NegConfiguracion objBL = new NegConfiguracion(Log);
            List<Zona> FmDatos = objBL.ZonaListarTodos();

            grdZonas.DataSource = FmDatos;
            grdZonas.DataBind();

            muestraNroRegistros(FmDatos.Count);
        }
        catch (Exception ex)
        {
            ErrorAviso.Visible = true;
            ErrorAviso.InnerText = "No se pudieron cargar los registros";
        }
    }
    private void cargarDatosBusqueda(string valorbuscar)
    {
        try
        {
            NegConfiguracion objBL = new NegConfiguracion(Log);
            // The search results go through the same binding and count display as the full list,
            // so the count shows only the matches.
            List<Zona> FmDatos = objBL.ZonaListarPametro(valorbuscar);

            grdZonas.DataSource = FmDatos;
            grdZonas.DataBind();

            muestraNroRegistros(FmDatos.Count);
        }
        catch (Exception ex)
        {
            ErrorAviso.Visible = true;
            ErrorAviso.InnerText = "No se pudo realizar la búsqueda";
        }
    }
    private void muestraNroRegistros(int nroregistros)
    {
        string mostrartotalregistros = Convert.ToString(GetGlobalResourceObject("Global", "RegistrosEncontrados"));
        // Every occurrence of [XX] is replaced, so a resource text "[XX] found" with 5 rows
        // becomes "5 found"; InnerHtml lets markup in the resource text render.
        NroRegistros.InnerHtml = mostrartotalregistros.Replace("[XX]", Convert.ToString(nroregistros));
    }
    #endregion
}
