<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<Mvcmediaplayer.ViewModels.VideoBrowseViewModel>" %>
<!DOCTYPE html>
<html>
<head>
    <title><%: Model.Video.Title %></title>
</head>
<body>
    <p><%: Html.ActionLink("All videos", "Index") %></p>
    <h1><%: Model.Video.Title %></h1>
    <video src="<%: Model.Video.Url %>" controls="controls" width="640"></video>
    <% if (Model.Video.image != null) { %><p><img src="<%: Model.Video.image %>" alt="" width="240" /></p><% } %>
    <p>Actors: <%: Model.Video.Actors %></p>
    <p>Year: <%: Model.Video.Year.Year %></p>
    <p><%: Model.Video.Review %></p>
    <p>Rating: <%: Model.Video.Ratings.Any() ? Model.Video.Ratings.Average(r => r.Rating1).ToString("0.0") : "not rated yet" %></p>

    <h2>Comments</h2>
    <% foreach (var comment in Model.Video.Comments) { %>
        <div>
            <h3><%: comment.Subject %></h3>
            <p><%: comment.User %>, <%: comment.Datetime %></p>
            <p><%: comment.Content %></p>
        </div>
    <% } %>

    <h2>Add a comment</h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.HiddenFor(m => m.comment.VideoId) %>
        <p><%: Html.LabelFor(m => m.comment.User) %> <%: Html.TextBoxFor(m => m.comment.User) %> <%: Html.ValidationMessageFor(m => m.comment.User) %></p>
        <p><%: Html.LabelFor(m => m.comment.Subject) %> <%: Html.TextBoxFor(m => m.comment.Subject) %> <%: Html.ValidationMessageFor(m => m.comment.Subject) %></p>
        <p><%: Html.LabelFor(m => m.comment.Content) %> <%: Html.TextAreaFor(m => m.comment.Content) %> <%: Html.ValidationMessageFor(m => m.comment.Content) %></p>
        <p><input type="submit" value="Post" /></p>
    <% } %>
</body>
</html>

