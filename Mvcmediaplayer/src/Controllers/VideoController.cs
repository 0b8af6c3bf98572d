/*
 * Lists videos, shows one video's page with its comment form, and stores posted comments. Both
 * Browse actions render through BrowsePage, which looks the video up and returns 404 when it is
 * missing. A valid post is saved and followed by a redirect back to the GET page. An invalid post
 * re-renders the page with the submitted comment.
 */
namespace Mvcmediaplayer.Controllers
{
    using System;
    using System.Linq;
    using System.Web.Mvc;

    using Mvcmediaplayer.Models;
    using Mvcmediaplayer.ViewModels;

    public class VideoController : Controller
    {
        /// <summary>
        /// One data context per controller instance, shared by every action and the helper below.
        /// </summary>
        mediaEntities db = new mediaEntities();

        //
        // GET: /Video/

        public ActionResult Index()
        {
            var videos = db.Videos.ToList();
            return View(new VideoIndexViewModel { NumberOfVideos = videos.Count, Videos = videos });
        }

        //
        // GET: /Video/Browse/5

        public ActionResult Browse(int id)
        {
            // Pre-setting VideoId lets the form post back which video the comment belongs to.
            return BrowsePage(id, new Comment { VideoId = id });
        }

        //
        // POST: /Video/Browse/5

        [HttpPost]
        public ActionResult Browse(Comment comment)
        {
            if (!ModelState.IsValid)
            {
                // Re-rendering with the posted comment keeps the user's input and the validation
                // messages on the page.
                return BrowsePage(comment.VideoId, comment);
            }
            // The timestamp is set on the server, replacing any posted value.
            comment.Datetime = DateTime.Now;
            db.AddToComments(comment);
            db.SaveChanges();
            // Redirecting after the save means a browser refresh repeats the GET, not the POST.
            return RedirectToAction("Browse", new { id = comment.VideoId });
        }

        ActionResult BrowsePage(int id, Comment comment)
        {
            var video = db.Videos.FirstOrDefault(v => v.Id == id);
            if (video == null)
            {
                // FirstOrDefault returns null for an id with no row, e.g. 999999.
                return HttpNotFound();
            }
            return View("Browse", new VideoBrowseViewModel { Video = video, comment = comment });
        }
    }
}
