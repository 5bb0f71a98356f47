<%@ Page Language="C#" AutoEventWireup="true" Inherits="TelRchgSys_Web.RchgRslt" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>充值结果</title>
</head>
<body>
    <form id="frm_RsltForm" runat="server">
        <asp:Image ID="img_ScesInfo" runat="server" Visible="false" AlternateText="充值成功" />
        <asp:Image ID="img_FailInfo" runat="server" Visible="false" AlternateText="充值失败" />
        <asp:Button ID="btn_ClsPage" runat="server" Text="关闭" OnClick="btn_ClsPage_Click" />
    </form>
</body>
</html>
