<%@ Page Title="" Language="C#" MasterPageFile="~/Paginas/MasterPage.master" AutoEventWireup="true" CodeBehind="MZonas.aspx.cs" Inherits="Paginas_Administracion_Zonas_AdminCrearZonas" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
<div class="ContentMaster">
<!-- InstanceBeginEditable name="EditZone" -->
        <link href="../../App_Themes/Obrorio/obrorioWeb.css" rel="stylesheet" type="text/css" />
        <table style="text-align:left;">
        <form id="formCrearUser" runat="server" style="text-align:center;">
                <tr>
                    <td>
                        <asp:Label ID="lblNombreZona" runat="server" ApplyStyleSheetSkin="true" 
                            Text="Nombre" CssClass="alineado1"></asp:Label>
                        <asp:TextBox ID="txtNombreZona" ApplyStyleSheetSkin="true" runat="server" 
                            CssClass="alineado2" ToolTip="Ingrese el nombre de la zona"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="validartxtNombreZona" ApplyStyleSheetSkin="true" CssClass="alineado2" 
                            runat="server" ErrorMessage="* Campo Obligatorio" ControlToValidate="txtNombreZona" 
                            ForeColor="#0099FF"></asp:RequiredFieldValidator>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lblDescZona" runat="server" ApplyStyleSheetSkin="true" 
                            Text="Descripción" CssClass="alineado1"></asp:Label>
                        <textarea id="txtDescZona" runat="server" cols="20" rows="2" class="alineado2"></textarea>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lblIdentificador" runat="server" ApplyStyleSheetSkin="true" 
                            Text="Identificador" CssClass="alineado1"></asp:Label>
                        <asp:TextBox ID="txtIdentificador" ApplyStyleSheetSkin="true" runat="server" 
                            CssClass="alineado2" ToolTip="Ingrese el identificador de la zona"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="validartxtCiudadZona" ApplyStyleSheetSkin="true" CssClass="alineado2" 
                            runat="server" ErrorMessage="* Campo Obligatorio" ControlToValidate="txtIdentificador" ForeColor="#0099FF"></asp:RequiredFieldValidator>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Button ID="btnGrabarZona" ApplyStyleSheetSkin="true" runat="server" 
                            Text="Grabar" onclick="btnGrabarZona_Click" />
                        <span id="ErrorAviso" runat="server" visible="false" class="alineado2"></span>
                    </td>
                </tr>
            </form>
        </table>
    </div>
</asp:Content>
