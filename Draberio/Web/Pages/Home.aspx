<%@ Page Title="Draberio" Language="C#" MasterPageFile="~/Master.Master" AutoEventWireup="true" CodeBehind="Home.aspx.cs" Inherits="Draberio.Web.Pages.Home" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Image ID="imgLogo" runat="server" ImageUrl="~/Images/logo.jpg" AlternateText="Draberio" />
    <div class="rotator">
        <img id="rotatorImage" alt="" width="400" height="200" />
        <div id="rotatorName"></div>
    </div>
    <script type="text/javascript">
        // The image rotator: shows each slide that the page method GetSlides returns, in turn.
        (function () {
            var slides = [], index = 0;
            function show() {
                var slide = slides[index++ % slides.length];
                document.getElementById('rotatorImage').src = slide.ImagePath;
                document.getElementById('rotatorName').textContent = slide.Name;
            }
            var request = new XMLHttpRequest();
            request.open('POST', 'Home.aspx/GetSlides');
            request.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
            request.onload = function () {
                slides = JSON.parse(request.responseText).d;
                if (slides.length) { show(); setInterval(show, 3000); }
            };
            request.send('{}');
        })();
    </script>
</asp:Content>
