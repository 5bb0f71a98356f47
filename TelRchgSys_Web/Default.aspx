<%@ Page Language="C#" AutoEventWireup="true" Inherits="TelRchgSys_Web.Default" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>手机流量充值</title>
</head>
<body>
    <form id="frm_RchgForm" runat="server">
        <div>
            手机号码：<asp:TextBox ID="txt_PhneNber" runat="server" MaxLength="11" />
            <asp:Button ID="btn_ChkPhne" runat="server" Text="验证号码" OnClick="btn_ChkPhne_Click" />
        </div>
        <div id="hgc_FlowType" runat="server" visible="false">
            充值号码：<asp:Label ID="lbl_PhneNber" runat="server" /><br />
            流量类型：<asp:Button runat="server" Text="全国流量" CommandName="NatnWide" OnCommand="btn_FlowType_Command" />
            <asp:Button runat="server" Text="省内流量" CommandName="ProvWide" OnCommand="btn_FlowType_Command" />
            <asp:Label ID="lbl_FlowType" runat="server" />
        </div>
        <div id="hgc_MbilNatnWide" runat="server" visible="false">
            流量规格：<asp:Button runat="server" Text="10M" CommandName="NatnWide_10M" OnCommand="btn_PhneFlow_Command" />
            <asp:Button runat="server" Text="70M" CommandName="NatnWide_70M" OnCommand="btn_PhneFlow_Command" />
        </div>
        <div id="hgc_MbilProvWide" runat="server" visible="false">
            流量规格：<asp:Button runat="server" Text="100M" CommandName="ProvWide_100M" OnCommand="btn_PhneFlow_Command" />
        </div>
        <div id="hgc_TlcmNatnWide" runat="server" visible="false">
            流量规格：<asp:Button runat="server" Text="5M" CommandName="NatnWide_5M" OnCommand="btn_PhneFlow_Command" />
            <asp:Button runat="server" Text="50M" CommandName="NatnWide_50M" OnCommand="btn_PhneFlow_Command" />
        </div>
        <div id="hgc_TlcmProvWide" runat="server" visible="false">
            流量规格：<asp:Button runat="server" Text="300M" CommandName="ProvWide_300M" OnCommand="btn_PhneFlow_Command" />
        </div>
        <div id="hgc_UncmNatnWide" runat="server" visible="false">
            流量规格：<asp:Button runat="server" Text="20M" CommandName="NatnWide_20M" OnCommand="btn_PhneFlow_Command" />
            <asp:Button runat="server" Text="200M" CommandName="NatnWide_200M" OnCommand="btn_PhneFlow_Command" />
        </div>
        <div id="hgc_UncmProvWide" runat="server" visible="false">
            流量规格：<asp:Button runat="server" Text="500M" CommandName="ProvWide_500M" OnCommand="btn_PhneFlow_Command" />
        </div>
        <div id="hgc_FlowPric" runat="server" visible="false">
            已选流量：<asp:Label ID="lbl_PhneFlow" runat="server" />
            价格：<asp:Label ID="lbl_FlowPric" runat="server" />
        </div>
        <div id="hgc_RchgButn" runat="server" visible="false">
            <asp:Button ID="btn_SmtOder" runat="server" Text="提交订单" OnClick="btn_SmtOder_Click" />
        </div>
    </form>
</body>
</html>
