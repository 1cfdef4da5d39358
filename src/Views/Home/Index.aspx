<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>MultiSelectInGrid</title></head>
<body>
    <p><%: Html.ActionLink("Test", "Index", "Test") %></p>
    <p><%: Html.ActionLink("Test2", "Test2", "Test") %></p>
</body>
</html>
