/*
 * Models the JSON of an address search response as a tree. FinderAddressesJson holds top-level
 * Properties and a list of Feature entries, and each Feature has a Geometry of coordinates and its
 * own Properties. Properties nests ResponseMetaData, which carries the echoed SearchRequest and
 * the SearchResponse summary, and GeocoderMetaData, which carries precision, text and kind.
 * FinderAddressItem is a flat record kept apart from this tree. Every JSON member ignores nulls,
 * so a missing or null value leaves its property at the default.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Flat address entry: IsHouse marks the kind of entry, and its coordinates are strings, unlike
    /// the double list in Geometry.
    /// </summary>
    public class FinderAddressItem
    {
        public bool IsHouse { get; set; }

        public string? Description { get; set; }

        public string? Address { get; set; }

        public string? Latitude { get; set; }

        public string? Longitude { get; set; }
    }

    /// <summary>
    /// Preserve with AllMembers asks the linker to keep every member, so Newtonsoft.Json can still
    /// set the members by reflection; the classes below are marked the same way.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class FinderAddressesJson
    {
        /// <summary>
        /// With NullValueHandling.Ignore, a JSON null is skipped on reading and the property keeps
        /// its default; on writing, a null property is left out.
        /// </summary>
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string? Type { get; set; }

        /// <summary>
        /// The Properties type is used both here and inside each Feature, so either level may fill
        /// only some of its members.
        /// </summary>
        [JsonProperty("properties", NullValueHandling = NullValueHandling.Ignore)]
        public Properties? Properties { get; set; }

        [JsonProperty("features", NullValueHandling = NullValueHandling.Ignore)]
        public List<Feature>? Features { get; set; }
    }

    [Preserve(AllMembers = true)]
    public class Feature
    {
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string? Type { get; set; }

        [JsonProperty("geometry", NullValueHandling = NullValueHandling.Ignore)]
        public Geometry? Geometry { get; set; }

        [JsonProperty("properties", NullValueHandling = NullValueHandling.Ignore)]
        public Properties? Properties { get; set; }
    }

    [Preserve(AllMembers = true)]
    public class GeocoderMetaData
    {
        [JsonProperty("precision", NullValueHandling = NullValueHandling.Ignore)]
        public string? Precision { get; set; }

        [JsonProperty("text", NullValueHandling = NullValueHandling.Ignore)]
        public string? Text { get; set; }

        [JsonProperty("kind", NullValueHandling = NullValueHandling.Ignore)]
        public string? Kind { get; set; }
    }

    [Preserve(AllMembers = true)]
    public class Geometry
    {
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string? Type { get; set; }

        /// <summary>
        /// The numbers are kept in the order the JSON lists them; no mapping to latitude or
        /// longitude is made.
        /// </summary>
        [JsonProperty("coordinates", NullValueHandling = NullValueHandling.Ignore)]
        public List<double>? Coordinates { get; set; }
    }

    [Preserve(AllMembers = true)]
    public class Properties
    {
        [JsonProperty("ResponseMetaData", NullValueHandling = NullValueHandling.Ignore)]
        public ResponseMetaData? ResponseMetaData { get; set; }

        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [JsonProperty("description", NullValueHandling = NullValueHandling.Ignore)]
        public string? Description { get; set; }

        /// <summary>
        /// Each inner list is one point of the bounds, given as a list of numbers.
        /// </summary>
        [JsonProperty("boundedBy", NullValueHandling = NullValueHandling.Ignore)]
        public List<List<double>>? BoundedBy { get; set; }

        [JsonProperty("GeocoderMetaData", NullValueHandling = NullValueHandling.Ignore)]
        public GeocoderMetaData? GeocoderMetaData { get; set; }
    }

    [Preserve(AllMembers = true)]
    public class ResponseMetaData
    {
        [JsonProperty("SearchResponse", NullValueHandling = NullValueHandling.Ignore)]
        public SearchResponse? SearchResponse { get; set; }

        [JsonProperty("SearchRequest", NullValueHandling = NullValueHandling.Ignore)]
        public SearchRequest? SearchRequest { get; set; }
    }

    [Preserve(AllMembers = true)]
    public class SearchRequest
    {
        [JsonProperty("request", NullValueHandling = NullValueHandling.Ignore)]
        public string? Request { get; set; }

        /// <summary>
        /// Skip and Results are non-nullable ints, so Ignore only matters on reading: a JSON null
        /// is skipped instead of failing to convert, and the value stays 0. On writing they are
        /// always emitted.
        /// </summary>
        [JsonProperty("skip", NullValueHandling = NullValueHandling.Ignore)]
        public int Skip { get; set; }

        [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
        public int Results { get; set; }

        [JsonProperty("boundedBy", NullValueHandling = NullValueHandling.Ignore)]
        public List<List<double>>? BoundedBy { get; set; }
    }

    [Preserve(AllMembers = true)]
    public class SearchResponse
    {
        /// <summary>
        /// The property keeps the lowercase name found; code must refer to it by that exact name.
        /// </summary>
        [JsonProperty("found", NullValueHandling = NullValueHandling.Ignore)]
        public int found { get; set; }

        [JsonProperty("display", NullValueHandling = NullValueHandling.Ignore)]
        public string? Display { get; set; }

        [JsonProperty("boundedBy", NullValueHandling = NullValueHandling.Ignore)]
        public List<List<double>>? BoundedBy { get; set; }
    }
}
