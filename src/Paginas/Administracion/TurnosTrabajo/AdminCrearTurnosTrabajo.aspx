<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AdminCrearTurnosTrabajo.aspx.cs" Inherits="Paginas_Administracion_TurnosTrabajo_AdminCrearTurnosTrabajo"
  EnableSessionState ="True" Title="OBRORIO - Administración de Turnos de Trabajo"
   MasterPageFile="~/Paginas/MasterPage.master" UICulture="auto" Culture="auto" 
    meta:resourcekey="PageResource1" %>
     
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">  
           
    <div align="center">
    <table>
    
    <tr><td>
        <br />
        <img align="middle" src="../../../App_Themes/Obrorio/Imagenes/administracion.gif" />
        <span class="tituloFicha">Administración de Turnos de Trabajo</span>
    </td></tr>
    
    <form id="formCrearTurnosTrabajo" runat="server"  style="text-align:center;">
    
    <tr><td class="auto-style2">
         <asp:Label ID="lblNombreTurno" Text="Nombre del Turno:" runat="server" 
            CssClass="alineado4" meta:resourcekey="lblNombreTurnoResource1"></asp:Label>
          <asp:TextBox ID="txtNombreTurno" runat="server" CssClass="alineado3" 
             meta:resourcekey="txtNombreTurnoResource1"></asp:TextBox>
          <asp:RequiredFieldValidator ID="validartxtNombreTurno" 
             ControlToValidate="txtNombreTurno" ErrorMessage="Campo requerido" 
             runat="server" Display="Dynamic" Font-Bold="true" 
             Font-Size="12px" ForeColor="#FF0033"></asp:RequiredFieldValidator>
     </td></tr>
      
    <tr><td class="auto-style2">
        <asp:Label ID="lblDescripcionTurno" Text="Descripcion del Dia:" runat="server" 
            CssClass="alineado4" meta:resourcekey="lblDescripcionTurnoResource1"></asp:Label>
    </td></tr> 
    
    <tr><td class="auto-style3">
        <asp:Label ID="lblHoraInicialTurno" Text="Hora Inicial:" runat="server" 
            CssClass="alineado4" meta:resourcekey="lblHoraInicialTurnoResource1"></asp:Label>
    </td></tr>
    
    <tr><td class="auto-style4">
        <asp:Label ID="lblHoraFinalTurno" Text="Hora Final:" runat="server" 
            CssClass="alineado4" meta:resourcekey="lblHoraFinalTurnoResource1"></asp:Label>
    </td></tr>
    
    <tr><td class="auto-style4">
        <asp:Label ID="lblAplicaTurnos" Text="Aplica para turnos de espera y almuerzo:" runat="server" 
            CssClass="alineado4" meta:resourcekey="lblAplicaTurnosResource1"></asp:Label>
    </td></tr>
    
    <tr><td>
        <asp:Button ID="btnCrearDiasNH" runat="server" Text="Crear" 
            meta:resourcekey="btnCrearDiasNHResource1" />
    </td></tr>
    
    <tr><td>
        <div id="DiasNHCreadoAviso" runat="server" 
            visible="False" meta:resourcekey="DiasNHCreadoAvisoResource1">
        <span style="color: Black; font-weight: bold; font-size: small;">
            El Turno fue creado exitosamente.
         </span>
        </div>
    </td></tr>
    </form>
    
    </table>
   </div>

   
</asp:Content>
