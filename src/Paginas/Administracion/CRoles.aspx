<%@ Page Title="" Language="C#" MasterPageFile="~/Paginas/MasterPage.master" AutoEventWireup="true" CodeBehind="CRoles.aspx.cs" Inherits="Paginas_Administracion_AdminRoles" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <div>
    <table>
    <form id="formAdminRoles" runat="server" style="text-align:center;">
    
    <tr>
        <td>
            <asp:Button ID="btnAgregarRol" runat="server" Text="Crear Rol" PostBackUrl="~/Paginas/Administracion/MRoles.aspx" />
            <div id="RolCreadoAviso" runat="server" visible="false">
                <img src="../../App_Themes/Obrorio/Imagenes/iconOK.png" />
                <span id="Span1" runat="server" class="alineado2">Rol grabado correctamente</span>
            </div>
            <span id="ErrorAviso" runat="server" visible="false" class="alineado2"></span>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblBuscarRol" runat="server" Text="Buscar Rol" CssClass="alineado1"></asp:Label>
            <asp:RequiredFieldValidator ID="reqBuscarRol" runat="server" ControlToValidate="txtBuscarRol" Display="Dynamic" ErrorMessage="[Ingrese el valor a buscar]" ValidationGroup="GrupoBuscar"></asp:RequiredFieldValidator>
            <asp:TextBox ID="txtBuscarRol" runat="server" CssClass="alineado3"></asp:TextBox>
            <asp:Button ID="btnBuscarRol" runat="server" Text="Buscar" CssClass="alineado4" ValidationGroup="GrupoBuscar" OnClick="btnBuscarRol_Click" />       
        </td>
    </tr>
    <tr><td>
        
        <div class="gridUsuario">
        <asp:GridView ID="grdResultadoBusquedaRol" runat="server" DataKeyNames="Id" AutoGenerateColumns="False" AllowPaging="True" PageSize="30" EmptyDataText="No se encontraro registros" OnRowCommand="grdResultadoBusquedaRol_RowCommand" OnRowDataBound="grdResultadoBusquedaRol_RowDataBound">
            <Columns>
                <asp:BoundField DataField="Nombre" HeaderText="Nombre" />
                <asp:BoundField DataField="Descripcion" HeaderText="Descripción" />
                <asp:ButtonField CommandName="Editar" Text="Editar" />
                <asp:ButtonField CommandName="Eliminar" Text="Eliminar" />
            </Columns>
        </asp:GridView>
        <div id="ResumenConsulta" runat="server" visible="true" style="text-align:left; margin-right:150px; padding-top:5px; ">
            <span id="NroRegistros" runat="server" class="alineado2">
            <img src="../../App_Themes/Obrorio/Imagenes/icontotal.png" /> Total registros encontrados: XX</span>
        </div>
    </div>
    </td></tr>
    
    </table>
    </form>
    </div>

</asp:Content>
