/*
 * Maps general lookup rows grouped by a DefineType of up to 20 characters and keyed within a type
 * by a DefineKey of up to 10. Each row carries a display name of up to 200 characters and a
 * nullable active flag and display order.
 */
using Data = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace SecuritySystem.Api.Domain;

[Schema::Table("SystemGeneralDef")]
public class SystemGeneralDef : BlueSky.Core.BaseCustomKeyEntity
{
    [Data::Key]
    [Data::StringLength(20)]
    public string DefineType
    {
        get;
        set;
    }

    /// <summary>
    /// The same DefineKey may appear under different DefineType values, since both together make up
    /// the key.
    /// </summary>
    [Data::Key]
    [Data::StringLength(10)]
    public string DefineKey
    {
        get;
        set;
    }

    [Data::StringLength(200)]
    public string DefineName
    {
        get;
        set;
    }

    public bool? Active
    {
        get;
        set;
    }

    public int? DisplayOrder
    {
        get;
        set;
    }
}
