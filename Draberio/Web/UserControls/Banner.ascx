<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Banner.ascx.cs" Inherits="Draberio.Web.UserControls.Banner" %>
<div class="banner">
    <asp:Panel ID="pnlMenuLogin" runat="server">
        <asp:LinkButton ID="lnkLogin" runat="server" Text="Login" />
        <asp:LinkButton ID="lnkRegister" runat="server" Text="Register" />
    </asp:Panel>
    <asp:Panel ID="pnlMenuWelcome" runat="server">
        <asp:Label ID="lblWelcome" runat="server" />
        <asp:LinkButton ID="lnkLogout" runat="server" Text="Logout" OnClick="lnkLogout_Click" />
    </asp:Panel>
</div>
<asp:Panel ID="pnlLogin" runat="server" CssClass="popup">
    <asp:Image ID="imgCloseLogin" runat="server" AlternateText="X" CssClass="close" />
    <h3>Login</h3>
    <p><label>Email address</label><asp:TextBox ID="txtLoginUsername" runat="server" /></p>
    <p><label>Password</label><asp:TextBox ID="txtLoginPassword" runat="server" TextMode="Password" /></p>
    <p><asp:CheckBox ID="chkRememberUsername" runat="server" Text="Remember my username" /></p>
    <asp:Button ID="btnLogin" runat="server" Text="Login" />
    <asp:LinkButton ID="lnkForgotPassword" runat="server" Text="Forgot password?" />
</asp:Panel>
<ajaxToolkit:ModalPopupExtender ID="mpeLogin" runat="server" TargetControlID="lnkLogin" PopupControlID="pnlLogin" CancelControlID="imgCloseLogin" />
<asp:Panel ID="pnlRegister" runat="server" CssClass="popup">
    <asp:Image ID="imgCloseRegister" runat="server" AlternateText="X" CssClass="close" />
    <h3>Register</h3>
    <asp:UpdatePanel ID="pnlRegistration" runat="server">
        <ContentTemplate>
            <p><label>First name</label><asp:TextBox ID="txtFirstName" runat="server" /></p>
            <p><label>Last name</label><asp:TextBox ID="txtLastName" runat="server" /></p>
            <p><label>Date of birth (yyyy-MM-dd)</label><asp:TextBox ID="txtDateOfBirth" runat="server" />
                <ajaxToolkit:CalendarExtender ID="dateOfBirthExtender" runat="server" TargetControlID="txtDateOfBirth" Format="yyyy-MM-dd" />
                <ajaxToolkit:MaskedEditExtender ID="mskDateOfBirthExtender" runat="server" TargetControlID="txtDateOfBirth" /></p>
            <p><label>Gender</label><asp:RadioButton ID="radMale" runat="server" GroupName="Gender" Text="Male" />
                <asp:RadioButton ID="radFemale" runat="server" GroupName="Gender" Text="Female" /></p>
            <p><label>Email address</label><asp:TextBox ID="txtEmailAdress" runat="server" /></p>
            <p><label>Password</label><asp:TextBox ID="txtRegisterPassword" runat="server" TextMode="Password" /></p>
            <p><label>Confirm password</label><asp:TextBox ID="txtRegisterConfirmPassword" runat="server" TextMode="Password" /></p>
            <asp:Button ID="btnRegister" runat="server" Text="Register" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Panel>
<ajaxToolkit:ModalPopupExtender ID="mpeRegister" runat="server" TargetControlID="lnkRegister" PopupControlID="pnlRegister" CancelControlID="imgCloseRegister" />
