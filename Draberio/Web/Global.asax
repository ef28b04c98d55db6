<%@ Application Codebehind="Global.asax.cs" Inherits="Draberio.Global" Language="C#" %>
