<%@ Control Language="C#" AutoEventWireup="true" Inherits="UserControls_DatePicker" %>
<table id="dateTable" runat="server">
    <tr><td><input type="text" id="txtDate" runat="server" /></td></tr>
</table>
