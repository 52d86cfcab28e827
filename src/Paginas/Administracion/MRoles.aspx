<%@ Page Language="C#" MasterPageFile="~/Paginas/MasterPage.master" AutoEventWireup="true" CodeBehind="MRoles.aspx.cs" Inherits="Paginas_Administracion_Roles_AdminCrearRoles" Title="" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="formCrearRoles" runat="server" style="text-align:center;">
    
    <tr>
        <td>
            <asp:Label ID="lblNombreRol" runat="server" Text="Nombre del Rol" CssClass="alineado1"></asp:Label>
            <asp:TextBox ID="txtNombreRol" runat="server" MaxLength="50" CssClass="alineadoRol" ToolTip="Ingrese Nombre del Rol"></asp:TextBox>
            <asp:RequiredFieldValidator ID="validartxtNombreRol" runat="server" ControlToValidate="txtNombreRol" CssClass="alineadoRol" ErrorMessage="* Campo Obligatorio" ForeColor="#0099FF"></asp:RequiredFieldValidator>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblDescripcionRol" runat="server" Text="Descripción del Rol" CssClass="alineado1"></asp:Label>
            <textarea id="txtareaDescripcionRol" runat="server" cols="20" rows="2" class="alineadoRol"></textarea>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblTipoUsuarioRol" runat="server" Text="Tipo de usuario" CssClass="alineado1"></asp:Label>
            <asp:DropDownList ID="ddlTipoUsuario" runat="server" AppendDataBoundItems="true" DataValueField="Id" DataTextField="Nombre" CssClass="alineadoRol">
                <asp:ListItem Value="-1" Text="-- Seleccione uno --"></asp:ListItem>
            </asp:DropDownList>
            <asp:RequiredFieldValidator ID="validarddlTipoUsuario" runat="server" ControlToValidate="ddlTipoUsuario" InitialValue="-1" CssClass="alineadoRol" ErrorMessage="* Campo Obligatorio" ForeColor="#0099FF"></asp:RequiredFieldValidator>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Button ID="btnGrabarRol" runat="server" Text="Grabar" OnClick="btnGrabarRol_Click" />
            <span id="ErrorAviso" runat="server" visible="false" class="alineado2"></span>
        </td>
    </tr>
    </table>
    </form>
    </div>
</asp:Content>
