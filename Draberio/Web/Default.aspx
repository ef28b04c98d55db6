<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Draberio.Web.Default" %>
<!DOCTYPE html>
<html>
<head><title>Draberio</title></head>
<body></body>
</html>
