/*
 * Defines Rating, an Entity Framework entity mapped to the Rating type of mediaModel. It holds a
 * user, a float Rating1 value and a timestamp for one video. Setters report each write to the
 * change tracker and reject a null User. The Video link lives in the RelationshipManager under
 * FK_Rating_Video, and RatingMetadata carries the validation rules for VideoId and Rating1.
 */
namespace Mvcmediaplayer.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [MetadataType(typeof(RatingMetadata))]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="mediaModel", Name="Rating")]
    [Serializable()]
    public class Rating : EntityObject
    {
        /// <summary>
        /// These attributes reach Rating's properties through the MetadataType on the class and are
        /// matched by property name only. The object types declared here are not used for values.
        /// </summary>
        public class RatingMetadata
        {
            [Required(ErrorMessage = "VideoId is required")]
            public object VideoId { get; set; }

            /// <summary>
            /// The range is inclusive: 1 and 5 pass, while 0 and 6 fail with the message given.
            /// </summary>
            [Required(ErrorMessage = "Rating is required")]
            [Range(1,5, ErrorMessage = "Rating must be between 1 and 5")]
            public object Rating1 { get; set; }
            
        }
        
        #region Factory Method
    
        /// <summary>
        /// Create a new Rating object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="videoId">Initial value of the VideoId property.</param>
        /// <param name="user">Initial value of the User property.</param>
        /// <param name="rating1">Initial value of the Rating1 property.</param>
        /// <param name="datetime">Initial value of the Datetime property.</param>
        public static Rating CreateRating(int id, int videoId, string user, float rating1, global::System.DateTime datetime)
        {
            // No range check runs here. CreateRating with 7f stores 7, because SetValidValue only
            // assigns a float. The 1 to 5 rule applies only where metadata validation runs.
            Rating rating = new Rating();
            rating.Id = id;
            rating.VideoId = videoId;
            rating.User = user;
            rating.Rating1 = rating1;
            rating.Datetime = datetime;
            return rating;
        }
        #endregion
        #region Simple Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The key reports a change only when the new value differs. The other setters
                // report on every assignment, even of the same value.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int VideoId
        {
            get
            {
                return _VideoId;
            }
            set
            {
                this.ReportPropertyChanging("VideoId");
                _VideoId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VideoId");
            }
        }
        private int _VideoId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string User
        {
            get
            {
                return _User;
            }
            set
            {
                // With isNullable false, a null User throws a ConstraintException after
                // ReportPropertyChanging has run, and the field keeps its old value.
                this.ReportPropertyChanging("User");
                _User = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("User");
            }
        }
        private string _User;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public float Rating1
        {
            get
            {
                return _Rating1;
            }
            set
            {
                // The float is stored as given, so a fractional score such as 3.5 keeps its
                // fraction.
                this.ReportPropertyChanging("Rating1");
                _Rating1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Rating1");
            }
        }
        private float _Rating1;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime Datetime
        {
            get
            {
                return _Datetime;
            }
            set
            {
                this.ReportPropertyChanging("Datetime");
                _Datetime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Datetime");
            }
        }
        private global::System.DateTime _Datetime;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Serializers for XML and SOAP skip this property, and DataContract serialization keeps
        /// it. Reads return null while the related video is not loaded.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("mediaModel", "FK_Rating_Video", "Video")]
        public Video Video
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Video>("mediaModel.FK_Rating_Video", "Video").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Video>("mediaModel.FK_Rating_Video", "Video").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Video> VideoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Video>("mediaModel.FK_Rating_Video", "Video");
            }
            set
            {
                // Assigning null does nothing. A non-null reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Video>("mediaModel.FK_Rating_Video", "Video", value);
                }
            }
        }

        #endregion
    }
}
