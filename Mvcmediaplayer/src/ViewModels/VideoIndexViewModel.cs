/*
 * Holds a video list with a separate count; nothing here keeps NumberOfVideos equal to
 * Videos.Count.
 */
namespace Mvcmediaplayer.ViewModels
{
    using System.Collections.Generic;

    using Mvcmediaplayer.Models;

    public class VideoIndexViewModel
    {
        public int NumberOfVideos { get; set; }
        public List<Video> Videos { get; set; }
    }
}
