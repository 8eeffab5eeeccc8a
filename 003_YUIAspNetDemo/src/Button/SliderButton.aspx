<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Button.SliderButton" Title="Slider and tree buttons" %>
<%@ Register TagPrefix="uc" Src="~/Button/UserControls/SliderButton.ascx" TagName="SliderButton" %>
<%@ Register TagPrefix="uc" Src="~/Button/UserControls/TreeViewButton.ascx" TagName="TreeViewButton" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Slider and tree buttons</h2>
    <div><uc:SliderButton runat="server" /> <uc:TreeViewButton runat="server" /></div>
</asp:Content>
