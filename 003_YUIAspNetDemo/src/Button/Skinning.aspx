<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Button.Skinning" Title="Skinning" %>
<%@ Register TagPrefix="sp" Namespace="SharpPieces.Web.Controls" Assembly="SharpPieces.Web.Controls" %>
<asp:Content ContentPlaceHolderID="head" runat="server"><style type="text/css"><%= btnSkin.Text %></style></asp:Content>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>A button with a skin of its own</h2>
    <YUIAspNet:Button ID="btnClientSide" runat="server" Text="My skin" CssClass="mySkin" EnableEmbeddedSkin="false" AutoPostback="false" />
    <p>The skin (the button has CssClass="mySkin" and EnableEmbeddedSkin="false"):</p>
    <sp:SyntaxHighlighter ID="btnSkin" runat="server" Language="css">
.mySkin .yui-button { display: inline-block; border: 2px solid #963; border-radius: 6px; background: #fc6; }
.mySkin .yui-button button { border: 0; background: none; padding: 4px 12px; font-weight: bold; color: #630; cursor: pointer; }
</sp:SyntaxHighlighter>
</asp:Content>
