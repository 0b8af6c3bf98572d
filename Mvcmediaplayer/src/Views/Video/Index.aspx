<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<Mvcmediaplayer.ViewModels.VideoIndexViewModel>" %>
<!DOCTYPE html>
<html>
<head>
    <title>Videos</title>
</head>
<body>
    <h1>Videos</h1>
    <p><%: Model.NumberOfVideos %> videos</p>
    <ul>
    <% foreach (var video in Model.Videos) { %>
        <li>
            <% if (video.image != null) { %><img src="<%: video.image %>" alt="" width="120" /><% } %>
            <%: Html.ActionLink(video.Title, "Browse", new { id = video.Id }) %>
            (<%: video.Year.Year %>)
        </li>
    <% } %>
    </ul>
</body>
</html>
