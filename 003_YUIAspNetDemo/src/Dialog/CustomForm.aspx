<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Dialog.CustomForm" Title="Custom form" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Custom form</h2>
    <YUIAspNet:Dialog runat="server" Visible="true" Draggable="true" Header="Your details">
        <TextTemplate>
            <label>Name <input type="text" name="name" /></label><br />
            <label>E-mail <input type="text" name="email" /></label>
        </TextTemplate>
    </YUIAspNet:Dialog>
</asp:Content>
