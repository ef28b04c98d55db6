<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Menu.ascx.cs" Inherits="Draberio.Web.UserControls.Menu" %>
<asp:Menu ID="mnuDynamic" runat="server" Orientation="Horizontal" RenderingMode="Table" OnMenuItemDataBound="MainMenu_ItemDataBound" />
