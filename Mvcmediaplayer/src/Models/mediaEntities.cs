namespace Mvcmediaplayer.Models
{
    using System.Data.Objects;
    using System.Data.EntityClient;

    /// <summary>
    /// Object context over Comments, Ratings and Videos. The default container name "mediaEntities"
    /// must match the model, or the entity sets are not found.
    /// </summary>
    public class mediaEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new mediaEntities object using the connection string found in the 'mediaEntities' section of the application configuration file.
        /// </summary>
        public mediaEntities() : 
                base("name=mediaEntities", "mediaEntities")
        {
            // Navigation properties such as Comment.Video load on first read. Every constructor
            // sets this, so all three behave the same.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new mediaEntities object.
        /// </summary>
        public mediaEntities(string connectionString) : 
                base(connectionString, "mediaEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new mediaEntities object.
        /// </summary>
        public mediaEntities(EntityConnection connection) : 
                base(connection, "mediaEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
        #region ObjectSet Properties
    
        public ObjectSet<Comment> Comments
        {
            get
            {
                // Each set is created on first use and then reused for the lifetime of this
                // context.
                if ((_Comments == null))
                {
                    _Comments = base.CreateObjectSet<Comment>("Comments");
                }
                return _Comments;
            }
        }
        private ObjectSet<Comment> _Comments;
    
        public ObjectSet<Rating> Ratings
        {
            get
            {
                if ((_Ratings == null))
                {
                    _Ratings = base.CreateObjectSet<Rating>("Ratings");
                }
                return _Ratings;
            }
        }
        private ObjectSet<Rating> _Ratings;
    
        public ObjectSet<Video> Videos
        {
            get
            {
                if ((_Videos == null))
                {
                    _Videos = base.CreateObjectSet<Video>("Videos");
                }
                return _Videos;
            }
        }
        private ObjectSet<Video> _Videos;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Comments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToComments(Comment comment)
        {
            // The set name must match the model's entity set name exactly. A mismatch throws at
            // run time.
            base.AddObject("Comments", comment);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Ratings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRatings(Rating rating)
        {
            base.AddObject("Ratings", rating);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Videos EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVideos(Video video)
        {
            base.AddObject("Videos", video);
        }

        #endregion
    }
}
