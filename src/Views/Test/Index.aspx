<%@ Page Inherits="System.Web.Mvc.ViewPage<MultiSelectInGrid.Models.Search>" %>
<!DOCTYPE html>
<html>
<head><title>Test</title></head>
<body>
    <% Html.RenderPartial("MultiSelect", Model.PreviouslySelectedItems.Select(item => item.Id)); %>
</body>
</html>
