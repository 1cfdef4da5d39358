<%@ Page Inherits="System.Web.Mvc.ViewPage<MultiSelectInGrid.Models.Search>" %>
<!DOCTYPE html>
<html>
<head><title>Test2</title></head>
<body>
    <% Html.RenderPartial("MultiSelect", Model.SelectedItems ?? new string[0]); %>
</body>
</html>
