<%@ Page Language="C#" AutoEventWireup="true" Inherits="Discover_FCategory" %>
<%@ Register Src="~/Project/UserControls/Project200X150RECOMMANDED_DISCOVER.ascx" TagPrefix="uc" TagName="Recommanded" %>
<%@ Register Src="~/Project/UserControls/Project200X150SUCCEED_DISCOVER.ascx" TagPrefix="uc" TagName="Succeed" %>
<%@ Register Src="~/Discover/UserControls/UCSearhPanel.ascx" TagPrefix="uc" TagName="SearchPanel" %>
<html>
<head runat="server"></head>
<body>
    <form runat="server">
        <uc:SearchPanel ID="ucsp1" runat="server" />
        <asp:Label ID="lblCategoryName" runat="server" />
        <asp:Label ID="lblProjectCount" runat="server" />
        <uc:Recommanded ID="UCRecProject1" runat="server" />
        <uc:Recommanded ID="UCRecProject2" runat="server" />
        <uc:Recommanded ID="UCRecProject3" runat="server" />
        <uc:Recommanded ID="UCProject1" runat="server" />
        <uc:Recommanded ID="UCProject2" runat="server" />
        <uc:Recommanded ID="UCProject3" runat="server" />
        <uc:Recommanded ID="UCProject4" runat="server" />
        <uc:Recommanded ID="UCProject5" runat="server" />
        <uc:Recommanded ID="UCProject6" runat="server" />
        <uc:Succeed ID="UCSucceedProject1" runat="server" />
        <uc:Succeed ID="UCSucceedProject2" runat="server" />
        <uc:Succeed ID="UCSucceedProject3" runat="server" />
    </form>
</body>
</html>
