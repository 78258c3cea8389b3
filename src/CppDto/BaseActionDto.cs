/*
 * Holds the common fields of an action message; Json.NET writes TrackId and Id under the keys
 * TrackID and ID.
 */
namespace MovieMaker.Models.CppDto
{
    [global::System.Serializable]
    public class BaseActionDto
    {
        [Newtonsoft.Json.JsonProperty("TrackID")]
        public string TrackId { get; set; }
        public string Action { get; set; }
        [Newtonsoft.Json.JsonProperty("ID")]
        public string Id { get; set; }
        public string In { get; set; }
        public string Out { get; set; }
        public string Title { get; set; }
    }
}
