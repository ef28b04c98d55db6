<%@ Page Title="Draberio - Profile" Language="C#" MasterPageFile="~/Master.Master" AutoEventWireup="true" CodeBehind="Register.aspx.cs" Inherits="Draberio.Web.Pages.Register" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Profile</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div class="form">
            <p><label>First name</label><asp:TextBox ID="txtFirstName" runat="server" /></p>
            <p><label>Last name</label><asp:TextBox ID="txtLastName" runat="server" /></p>
            <p><label>Title</label><asp:TextBox ID="txtTitle" runat="server" /></p>
            <p><label>Initials</label><asp:TextBox ID="txtInitials" runat="server" /></p>
            <p><label>Type of ID document</label><asp:TextBox ID="txtTypeOfIDDocument" runat="server" /></p>
            <p><label>ID number</label><asp:TextBox ID="txtIdentityNumber" runat="server" /></p>
            <p><label>Date of birth (yyyy-MM-dd)</label><asp:TextBox ID="txtDateOfBirth" runat="server" /></p>
            <p><label>Gender</label><asp:RadioButton ID="radMale" runat="server" GroupName="Gender" Text="Male" />
                <asp:RadioButton ID="radFemale" runat="server" GroupName="Gender" Text="Female" /></p>
            <p><label>City of residence</label><asp:TextBox ID="txtCityOfResidence" runat="server" /></p>
            <p><label>Email address</label><asp:TextBox ID="txtEmailAddress" runat="server" /></p>
            <p><label>Residential address</label><asp:TextBox ID="txtResidentialAddressLine1" runat="server" />
                <ajaxToolkit:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender4" runat="server" TargetControlID="txtResidentialAddressLine1" WatermarkText="Line 1" /></p>
            <p><label>Postal address</label><asp:TextBox ID="txtPostalAddressLine1" runat="server" />
                <ajaxToolkit:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender1" runat="server" TargetControlID="txtPostalAddressLine1" WatermarkText="Line 1" /></p>
            <p><label>Home telephone</label><asp:TextBox ID="txtTelephoneNumberHome" runat="server" /></p>
            <p><label></label><asp:TextBox ID="txtResidentialAddressLine2" runat="server" />
                <ajaxToolkit:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender2" runat="server" TargetControlID="txtResidentialAddressLine2" WatermarkText="Line 2" /></p>
            <p><label></label><asp:TextBox ID="txtPostalAddressLine2" runat="server" />
                <ajaxToolkit:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender3" runat="server" TargetControlID="txtPostalAddressLine2" WatermarkText="Line 2" /></p>
            <p><label>Work telephone</label><asp:TextBox ID="txtTelephoneNumberWork" runat="server" /></p>
            <p><label></label><asp:TextBox ID="txtResidentialAddressLine3" runat="server" />
                <ajaxToolkit:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender5" runat="server" TargetControlID="txtResidentialAddressLine3" WatermarkText="Line 3" /></p>
            <p><label></label><asp:TextBox ID="txtPostalAddressLine3" runat="server" />
                <ajaxToolkit:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender6" runat="server" TargetControlID="txtPostalAddressLine3" WatermarkText="Line 3" /></p>
            <p><label>Cellphone</label><asp:TextBox ID="txtCellphoneNumber" runat="server" /></p>
            <p><label></label><asp:TextBox ID="txtResidentialAddressPostalCode" runat="server" />
                <ajaxToolkit:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender7" runat="server" TargetControlID="txtResidentialAddressPostalCode" WatermarkText="Postal code" /></p>
            <p><label></label><asp:TextBox ID="txtPostalAddressPostalCode" runat="server" />
                <ajaxToolkit:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender8" runat="server" TargetControlID="txtPostalAddressPostalCode" WatermarkText="Postal code" /></p>
            <p><label>Home language</label><asp:TextBox ID="txtHomeLanguage" runat="server" /></p>
            <p><label>Occupation</label><asp:TextBox ID="txtOccupation" runat="server" /></p>
            <p><label>Medical aid</label><asp:TextBox ID="txtMedicalAid" runat="server" /></p>
            <p><label>Medical aid number</label><asp:TextBox ID="txtMedicalAidNumber" runat="server" /></p>
            <p><label>Profile picture</label><asp:Image ID="imgImageProfile" runat="server" AlternateText="Profile picture" Width="120" />
                <asp:Image ID="imgUploadingIndicator" runat="server" Visible="false" /></p>
            <p><label></label><asp:FileUpload ID="uploaderProfileImage2" runat="server" />
                <asp:Button ID="btnUpdateImageProfile" runat="server" Text="Update" /></p>
            <p><asp:CheckBox ID="chkFacebookPublishCompletionOfTrainingEvents" runat="server" Text="Publish completed training events on Facebook" /></p>
            <p><asp:CheckBox ID="chkTwitterPublishCompletionOfTrainingEvents" runat="server" Text="Publish completed training events on Twitter" /></p>
            <p><asp:CheckBox ID="chkFacebookPublishCompletionOfOfficialEvents" runat="server" Text="Publish completed official events on Facebook" /></p>
            <p><asp:CheckBox ID="chkTwitterPublishCompletionOfOfficialEvents" runat="server" Text="Publish completed official events on Twitter" /></p>
            <p><label>Measurement</label><asp:TextBox ID="txtMeasurement" runat="server" /></p>
            <asp:Button ID="btnRegister" runat="server" Text="Register" />
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
