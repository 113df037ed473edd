<%@ Control Language="C#" AutoEventWireup="true" Inherits="UserControls_logout" %>
<asp:LinkButton ID="btnLogout" runat="server" Text="Logout" OnClick="btnLogout_Click" />
