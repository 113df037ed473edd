<%@ Page Language="C#" %>
<%@ Register Src="~/UserControls/DatePicker1.ascx" TagPrefix="uc" TagName="DatePicker1" %>
<%@ Register Src="~/UserControls/datepicker.ascx" TagPrefix="uc" TagName="DatePicker" %>
<%@ Register Src="~/UserControls/logout.ascx" TagPrefix="uc" TagName="Logout" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
            Session["user"] = "demo";
    }
    protected void Page_PreRender(object sender, EventArgs e)
    {
        lblUser.Text = "User: " + Session["user"];
    }
    protected void btnShow_Click(object sender, EventArgs e)
    {
        lblDates.Text = "dp1=" + dp1.date + ";" + dp1.FormatedDate + " dp2=" + dp2.date + ";" + dp2.FormatedDate;
    }
</script>
<html>
<body>
    <form runat="server">
        <asp:ScriptManager runat="server" />
        <label for="<%= dp1.TextBoxClientID %>">Date</label>
        <uc:DatePicker1 ID="dp1" runat="server" width="200px" />
        <uc:DatePicker ID="dp2" runat="server" width="150px" />
        <uc:DatePicker ID="dpHidden" runat="server" width="0" />
        <asp:Button ID="btnShow" runat="server" Text="Show" OnClick="btnShow_Click" />
        <asp:Label ID="lblDates" runat="server" />
        <asp:Label ID="lblUser" runat="server" />
        <uc:Logout ID="logout" runat="server" />
    </form>
</body>
</html>
