<%@ Control Inherits="System.Web.Mvc.ViewUserControl<System.Collections.Generic.IEnumerable<string>>" %>
<% using (Html.BeginForm()) { %>
    <select name="SelectedItems" multiple="multiple" data-chosen="<%: string.Join(",", Model) %>"></select>
    <input type="submit" value="Save" />
<% } %>
<script>
    var select = document.getElementsByName("SelectedItems")[0];
    var chosen = select.getAttribute("data-chosen").split(",");
    var request = new XMLHttpRequest();
    request.open("GET", "<%: Url.Action("_Get") %>");
    request.onload = function () {
        JSON.parse(request.responseText).forEach(function (item) {
            select.add(new Option(item.Desc, item.Id, false, chosen.indexOf(item.Id) >= 0));
        });
    };
    request.send();
</script>
