<%@ Page Title="" Language="C#" MasterPageFile="~/Paginas/MasterPage.master" AutoEventWireup="true"
    CodeBehind="CZonas.aspx.cs" Inherits="Paginas_Administracion_AdminZonas" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <div class="ContentMaster">
<!-- InstanceBeginEditable name="EditZone" -->
        <link href="../../App_Themes/Obrorio/obrorioWeb.css" rel="stylesheet" type="text/css" />
        <form id="formAdminZonas" runat="server" style="text-align:center;">
    
    <tr>
        <td>
            <asp:Button ID="btnAgregarZonas" runat="server" ApplyStyleSheetSkin="true" 
                Text="Crear Zonas" PostBackUrl="~/Paginas/Administracion/MZonas.aspx" />
            <div id="ZonaCreadoAviso" runat="server" visible="false">
                <img src="../../App_Themes/Obrorio/Imagenes/iconOK.png" />
                <span id="Span1" runat="server" class="alineado2">Zona grabada correctamente</span>
            </div>
            <span id="ErrorAviso" runat="server" visible="false" class="alineado2"></span>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblBuscarZona" ApplyStyleSheetSkin="true" 
                runat="server" Text="Buscar Zona" CssClass="alineado1" ></asp:Label>
            <asp:RequiredFieldValidator ID="reqBuscarRol" 
                        runat="server" ApplyStyleSheetSkin="true" 
                            ControlToValidate="txtNombreZona" Display="Dynamic" 
                            ErrorMessage="[Ingrese el valor a buscar]" 
                            ValidationGroup="GrupoBuscar">*</asp:RequiredFieldValidator>
            <asp:TextBox ID="txtNombreZona" ApplyStyleSheetSkin="true" 
                runat="server" CssClass="alineado3"></asp:TextBox> 
            <asp:Button ID="btnBuscarZona" ApplyStyleSheetSkin="true" runat="server" 
                    Text="Buscar" onclick="btnBuscarZona_Click" 
                ValidationGroup="GrupoBuscar" CssClass="alineado4" />   
        </td>
    </tr>
    <tr>
        <td>
            <div class="gridUsuario">
                <asp:GridView ID="grdZonas" ApplyStyleSheetSkin="true" runat="server" 
                    onrowcommand="grdZonas_RowCommand" AutoGenerateColumns="False" 
                    DataKeyNames="Id" AllowPaging="True" PageSize="30" 
                    onrowdatabound="grdZonas_RowDataBound">
                    <Columns>
                        <asp:BoundField DataField="Nombre" HeaderText="Nombre"/>
                        <asp:BoundField DataField="Descripcion" HeaderText="Descripción"/>
                        <asp:BoundField DataField="IdentificadorZona" HeaderText="Identificador"/>
                        <asp:ButtonField CommandName="Editar" Text="Editar"/>
                        <asp:ButtonField CommandName="Eliminar" Text="Eliminar"/>
                    </Columns>
                </asp:GridView>
                <div id="ResumenConsulta" runat="server" visible="true" style="text-align:left; margin-right:150px; padding-top:5px; ">
                    <span id="NroRegistros" runat="server" class="alineado2">
                    <img src="../../App_Themes/Obrorio/Imagenes/icontotal.png" /> Total registros encontrados: XX</span>
                </div>
            </div>
        </td>
    </tr>
    </table>
    </form>
    </div>
</asp:Content>
