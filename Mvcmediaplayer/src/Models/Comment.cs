/*
 * Defines Comment, an Entity Framework entity mapped to the Comment type of the mediaModel model
 * and tied to one video through VideoId and the FK_Comment_Video relationship. Each scalar setter
 * wraps its write in ReportPropertyChanging and ReportPropertyChanged so a tracking context sees
 * the change, and the string setters reject null through SetValidValue. The Video link lives in
 * the RelationshipManager rather than a field. The nested CommentMetadata supplies the
 * DataAnnotations rules that MVC validation applies.
 */
namespace Mvcmediaplayer.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Mvcmediaplayer.Validation;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;

    /// <summary>
    /// MetadataType applies the attributes declared on CommentMetadata to the same-named properties
    /// here. IsReference=true makes DataContract serialization keep object references, so a Video
    /// reached from several comments is written once.
    /// </summary>
    [MetadataType(typeof(CommentMetadata))]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "mediaModel", Name = "Comment")]
    [Serializable()]
    public class Comment : EntityObject, IValidationModel
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Comment object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="videoId">Initial value of the VideoId property.</param>
        /// <param name="user">Initial value of the User property.</param>
        /// <param name="subject">Initial value of the Subject property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="datetime">Initial value of the Datetime property.</param>
        public static Comment CreateComment(int id, int videoId, string user, string subject, string content, global::System.DateTime datetime)
        {
            // Each value goes through its property setter, so change notifications fire and a null
            // user, subject or content throws. The Video reference is left unset.
            Comment comment = new Comment();
            comment.Id = id;
            comment.VideoId = videoId;
            comment.User = user;
            comment.Subject = subject;
            comment.Content = content;
            comment.Datetime = datetime;
            return comment;
        }

        /// <summary>
        /// Only property names and attributes matter here; the declared types (int, object) hold no
        /// values. Bind lists Id as excluded from model binding.
        /// </summary>
        [Bind(Exclude = "Id")]
            public class CommentMetadata
            {
                [Required(ErrorMessage = "VideoId is required")]
                public int VideoId { get; set; }

                [Required(ErrorMessage = "User is required")]
                public object User { get; set; }

                /// <summary>
                /// StringLength counts characters: a 100-character subject passes and a
                /// 101-character one fails. Content below allows up to 500.
                /// </summary>
                [Required(ErrorMessage = "Subject is required")]
                [StringLength(100)]
                public object Subject { get; set; }

                [StringLength(500)]
                [Required(ErrorMessage = "Content is required")]
                public object Content { get; set; }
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
                // Unlike the other setters, Id reports a change only when the value differs, so
                // assigning the current key raises no notifications.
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
                // ReportPropertyChanging must run before the field is written and
                // ReportPropertyChanged after it, so the tracking context can record the old
                // value. These setters do not compare values, so assigning the same VideoId still
                // goes through the pair.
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
                this.ReportPropertyChanging("User");
                // The false argument marks the value as non-nullable. A null User throws a
                // ConstraintException after ReportPropertyChanging has already run, and the field
                // keeps its old value.
                _User = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("User");
            }
        }
        private string _User;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                this.ReportPropertyChanging("Subject");
                _Subject = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Subject");
            }
        }
        private string _Subject;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                this.ReportPropertyChanging("Content");
                _Content = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Content");
            }
        }
        private string _Content;
    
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
        /// XML and SOAP serializers skip this property, but DataContract serialization keeps it. It
        /// has no backing field and goes through the same reference that VideoReference exposes.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("mediaModel", "FK_Comment_Video", "Video")]
        public Video Video
        {
            get
            {
                // Value is null while the related video is not loaded. A context with lazy loading
                // on, as each mediaEntities constructor sets, may load it on first read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Video>("mediaModel.FK_Comment_Video", "Video").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Video>("mediaModel.FK_Comment_Video", "Video").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Video> VideoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Video>("mediaModel.FK_Comment_Video", "Video");
            }
            set
            {
                // Assigning null is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Video>("mediaModel.FK_Comment_Video", "Video", value);
                }
            }
        }

        #endregion
    }
}
