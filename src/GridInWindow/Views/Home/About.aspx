<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>About</title></head>
<body><h2>About</h2></body>
</html>
