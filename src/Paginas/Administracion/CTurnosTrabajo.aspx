<%@ Page Language="C#" MasterPageFile="~/Paginas/MasterPage.master" AutoEventWireup="true" 
    CodeBehind="CTurnosTrabajo.aspx.cs" Inherits="Paginas_Administracion_AdminTurnosTrabajo"  
    EnableSessionState="True" Title="OBRORIO - Administración de Turnos de Trabajo" 
    meta:resourcekey="PageResource1" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">

    <div align="center">

     <table align="center">
     
    <tr><td>
    <br />
    <img align="middle" src="../../App_Themes/Obrorio/Imagenes/administracion.gif" /> 
    <span class="tituloFicha">Administración de Turnos de Trabajo</span>
    </td></tr>
    
    <form id="formAdminTurnosTrabajo" runat="server"  style="text-align:center;">
    
    <tr><td>
        <asp:Button ID="btnAgregarTurnosTrabajo" runat="server" Text="Crear Turnos" 
            PostBackUrl="~/Paginas/Administracion/TurnosTrabajo/AdminCrearTurnosTrabajo.aspx" 
            meta:resourcekey="btnAgregarTurnosTrabajoResource1" />
     </td></tr>
      
    <tr><td>
        <asp:Label ID="lblBuscarTurnosTrabajo" CssClass="alineado1" runat="server" 
            Text="Buscar Turnos" meta:resourcekey="lblBuscarTurnosTrabajoResource1"></asp:Label>
        <asp:TextBox ID="txtBuscarTurnosTrabajo" CssClass="alineado3" runat="server" 
            meta:resourcekey="txtBuscarTurnosTrabajoResource1"></asp:TextBox>
        <asp:Button ID="btnBuscarTurnosTrabajo" CssClass="alineado4" runat="server" 
            Text="Buscar" meta:resourcekey="btnBuscarTurnosTrabajoResource1"/>   
    </td></tr>
    
    <tr><td>
    <div class="gridUsuario">
     
        <asp:GridView ID="gridDetallesDiasNH" runat="server" AutoGenerateColumns="False" 
            DataSourceID="SqlDataSource1" AllowPaging="True" PageSize="30" DataKeyNames="Nombre" 
            meta:resourcekey="gridDetallesDiasNHResource1">
            <Columns>
                <asp:BoundField DataField="Nombre" HeaderText="Nombre" ReadOnly="True" 
                    SortExpression="Nombre" meta:resourcekey="BoundFieldResource1" />
                <asp:BoundField DataField="Descripcion" HeaderText="Descripcion" 
                    SortExpression="Descripcion" meta:resourcekey="BoundFieldResource2" />
                <asp:BoundField DataField="HoraInicial" HeaderText="HoraInicial" 
                    SortExpression="HoraInicial" meta:resourcekey="BoundFieldResource3" />
                <asp:BoundField DataField="HoraFinal" HeaderText="HoraFinal" 
                    SortExpression="HoraFinal" meta:resourcekey="BoundFieldResource4" />

               <asp:TemplateField AccessibleHeaderText="colAsociarUser" HeaderText="Asociar turno a usuario" 
                        meta:resourcekey="TemplateFieldResource1">
                    <ItemTemplate>
                        <asp:DropDownList ID="DropDownList1" runat="server" 
                            DataSourceID="SqlDataSource1" DataTextField="UserName"
                             DataValueField="UserName" meta:resourcekey="DropDownList1Resource1">
                        </asp:DropDownList>
                        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:CadenaPruebaDiseno %>"
                            ProviderName="<%$ ConnectionStrings:CadenaPruebaDiseno.ProviderName %>"
                            SelectCommand="SELECT [UserName] FROM [Usuario]">
                        </asp:SqlDataSource>
                        
                        <asp:CheckBox ID="siLiderZonaCheck" runat="server" Text="Si" 
                            meta:resourcekey="siLiderZonaCheckResource1"  />
                        <asp:CheckBox ID="noLiderZonaCheck" runat="server" Text="No" 
                            meta:resourcekey="noLiderZonaCheckResource1" />
                    </ItemTemplate>
               </asp:TemplateField>
                <asp:CommandField ShowEditButton="True" meta:resourcekey="CommandFieldResource1" />
                <asp:CommandField ShowDeleteButton="True" 
                    meta:resourcekey="CommandFieldResource2" />
            </Columns>
        </asp:GridView> 
        
        <div id="ResumenConsulta" runat="server" visible="true" style="text-align:left; margin-right:150px; padding-top:5px; ">
        <span class="alineado2">
        <img src="../../App_Themes/Obrorio/Imagenes/icontotal.png" /> Total registros encontrados: XX
        </span>
        </div>
    
        <%--aqui estan los datos consultados en la base de datos--%>
        
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" 
            ConnectionString="<%$ ConnectionStrings:CadenaPruebaDiseno %>" 
            ProviderName="<%$ ConnectionStrings:CadenaPruebaDiseno.ProviderName %>"
            SelectCommand="SELECT [Nombre], [Descripcion], [HoraInicial], [HoraFinal] FROM [TurnoTrabajo]"
            OldValuesParameterFormatString="original_{0}"
            UpdateCommand="UPDATE [TurnoTrabajo] SET [Descripcion] = @Descripcion, [HoraInicial] = @HoraInicial, [HoraFinal] = @HoraFinal WHERE [Nombre] = @original_Nombre"
            DeleteCommand="DELETE FROM [TurnoTrabajo] WHERE [Nombre] = @original_Nombre">
            <UpdateParameters>
                <asp:Parameter Name="Descripcion" Type="String" />
                <asp:Parameter Name="HoraInicial" Type="String" />
                <asp:Parameter Name="HoraFinal" Type="String" />
                <asp:Parameter Name="original_Nombre" Type="String" />
            </UpdateParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Nombre" Type="String" />
            </DeleteParameters>
        </asp:SqlDataSource>
    </div>
    </td></tr>
    
    </form>
    </table>
    </div>


</asp:Content>
