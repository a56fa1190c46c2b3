/*
 * Maps a floor plan document list entry: an int id, a document name of up to 100 characters and an
 * optional document id, with no relationships declared.
 */
using System.ComponentModel.DataAnnotations;
using Data = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace SecuritySystem.Api.Domain;

[Schema::Table("ServiceSiteFloorplanDocList")]
public class ServiceSiteFloorplanDocList
{
    /// <summary>
    /// By EF Core convention, a single int key is generated by the database on insert when it is
    /// left at 0.
    /// </summary>
    [Data::Key]
    public int FloorPlanDocListId
    {
        get;
        set;
    }

    [Data::StringLength(100)]
    public string DocName
    {
        get;
        set;
    }

    public int? DocId
    {
        get;
        set;
    }
}
