<%@ WebHandler Language="C#" CodeBehind="ProfilePicture.ashx.cs" Class="Draberio.Web.Pages.ProfilePicture" %>
