/*
 * Bundles one Video and one Comment into a single model for a view.
 */
namespace Mvcmediaplayer.ViewModels
{
    using Mvcmediaplayer.Models;

    
    public class VideoBrowseViewModel
    {
        public Video Video { get; set; }
        public Comment comment { get; set; }
    }
}
