/*
 * Lists role types in a grid, filters them by search text, sends a row to MRoles.aspx for editing
 * and deletes rows after a browser confirmation. The first request binds every role, and the
 * search button rebinds the grid with the filtered list. Both loading paths pass the list size to
 * muestraNroRegistros, and on failure they show a message in ErrorAviso instead. A successful
 * delete reloads the full list and reuses the RolCreadoAviso banner for its own message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using log4net;

//Bibliotecas creada
using CoreObrorio.Dominio;
using CoreObrorio.Negocio;

public partial class Paginas_Administracion_AdminRoles : BasePage
{
    protected HtmlGenericControl RolCreadoAviso;
    protected HtmlGenericControl Span1;
    protected HtmlGenericControl ErrorAviso;
    protected TextBox txtBuscarRol;
    protected GridView grdResultadoBusquedaRol;
    protected HtmlGenericControl NroRegistros;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Only the query value Opr=OK shows the creation notice, so a redirect back here after
            // creating a role can announce it.
            if (Request.QueryString["Opr"] == "OK")
            {
                RolCreadoAviso.Visible = true;
            }
            cargarDatos();
        }
    }

  
   

    protected void btnBuscarRol_Click(object sender, EventArgs e)
    {
        // The search runs only when every validator on the page passes.
        if (Page.IsValid)
        {
            cargarDatosBusqueda(txtBuscarRol.Text);
        }
    }

    protected void grdResultadoBusquedaRol_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        // Confirmación para eliminar
        if (e.Row.RowIndex >= 0)
        {
            ((LinkButton)e.Row.Cells[3].Controls[0]).OnClientClick = "if (!confirm('" +
                                          GetGlobalResourceObject("Global", "ConfirmarEliminacion") + "')) return false;";
        }
        
    }

    protected void grdResultadoBusquedaRol_RowCommand(Object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "Editar")
        {
            // CommandArgument carries the row index, which selects that row's Id from DataKeys;
            // passing true ends the current response.
            Response.Redirect("MRoles.aspx?ID=" + grdResultadoBusquedaRol.DataKeys[Convert.ToInt16(e.CommandArgument)]["Id"], true);
        }

        if (e.CommandName == "Eliminar")
        {
            try
            {
                NegConfiguracion objBL = new NegConfiguracion(Log);
                objBL.TipoRolEliminar(Convert.ToDecimal(grdResultadoBusquedaRol.DataKeys[Convert.ToInt16(e.CommandArgument)]["Id"]));

                // Reloads the unfiltered list even if a search was active before the delete.
                cargarDatos();
                RolCreadoAviso.Visible = true;
                Span1.InnerText = "Registro eliminado correctamente";
            }
            catch (Exception ex)
            {
                ErrorAviso.Visible = true;
                ErrorAviso.InnerText = "No se pudo eliminar el registro";
            }         
        }
    }

    private void cargarDatos()
    {
       
        try
        {
            NegConfiguracion objBL = new NegConfiguracion(Log);
            List<TipoRol> FmDatos = objBL.TipoRolListarTodos();

            grdResultadoBusquedaRol.DataSource = FmDatos;
            grdResultadoBusquedaRol.DataBind();

            muestraNroRegistros(FmDatos.Count);
        }
        catch (Exception ex)
        {
            ErrorAviso.Visible = true;
            ErrorAviso.InnerText = "No se pudieron cargar los registros";
        }
    }



    private void cargarDatosBusqueda(String valorbuscar)
    {
        try
        {
            
            NegConfiguracion objBL = new NegConfiguracion(Log);
            List<TipoRol> FmDatos = objBL.TipoRolListarPametro(valorbuscar);

            grdResultadoBusquedaRol.DataSource = FmDatos;
            grdResultadoBusquedaRol.DataBind();

            muestraNroRegistros(FmDatos.Count);
        }
        catch (Exception ex)
        {
            ErrorAviso.Visible = true;
            ErrorAviso.InnerText = "No se pudo realizar la búsqueda";
        }
    }

    #region Metodos Generales

    ///Rutina que muestra la cantidad de Registros encontrados
    ///<param name="nroregistros">numero de registros encontrados</param>
    private void muestraNroRegistros(int nroregistros)
    {
        
        string mostrartotalregistros = Convert.ToString(GetGlobalResourceObject("Global", "RegistrosEncontrados"));
        // The resource text marks the count with [XX]; with 5 records, every [XX] becomes 5.
        mostrartotalregistros = mostrartotalregistros.Replace("[XX]",Convert.ToString(nroregistros));

        NroRegistros.InnerHtml = mostrartotalregistros;
    }

    #endregion
}
