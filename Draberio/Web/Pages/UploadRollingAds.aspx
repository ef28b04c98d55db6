<%@ Page Title="Draberio - Rolling Ads Media" Language="C#" MasterPageFile="~/Master.Master" AutoEventWireup="true" CodeBehind="UploadRollingAds.aspx.cs" Inherits="Draberio.Web.Pages.UploadRollingAds" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Upload Rolling Ads Media</h2>
    <div class="form">
        <p><label>Image to replace</label><asp:DropDownList ID="ddlSlide" runat="server">
            <asp:ListItem Value="1" Text="First image" />
            <asp:ListItem Value="2" Text="Second image" />
            <asp:ListItem Value="3" Text="Third image" />
            <asp:ListItem Value="4" Text="Fourth image" />
        </asp:DropDownList></p>
        <p><label>File</label><asp:FileUpload ID="uploaderRollingAd" runat="server" /></p>
        <asp:Button ID="btnUpload" runat="server" Text="Upload" OnClick="btnUpload_Click" />
    </div>
</asp:Content>
