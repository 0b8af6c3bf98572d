namespace Mvcmediaplayer.Validation
{
    /// <summary>
    /// Marks a model that MVC validates through its metadata, such as Comment.
    /// </summary>
    public interface IValidationModel
    {
    }
}
