/*
 * Holds a column caption together with a list of multi-select items that carry browse commands.
 */
using System;
using System.Collections.Generic;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Library;

public class CustomItems
{
    /// <summary>
    /// Fetched by the localization lookup once per new instance, not on each read.
    /// </summary>
    public String DisplayColumnCaption { get; set; }   = Ac.Mui.Localization.GetString("globalCaptionCompanyCatalogName");

    /// <summary>
    /// Starts as an empty list rather than null.
    /// </summary>
    public List<MultiSelectItemWithBrowseCommandModel>
        Items                          { get; set; } = new List<MultiSelectItemWithBrowseCommandModel>();
}
