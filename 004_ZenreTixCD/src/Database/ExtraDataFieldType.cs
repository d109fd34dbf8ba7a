/*
 * Tells how an extra data value is interpreted for display: as plain text, as a web address, or as
 * an image given by URL or base64 data.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("String, int, decimal, image, url, etc. How should the value be interpreted.", Layer.SODB, "ZenreTix.Data")]
    public enum ExtraDataFieldType : short
    {
        /// <summary>
        /// String is 0, so a default-initialized value is treated as text.
        /// </summary>
        [DbEnumMember("Anything to be shown as text, left aligned. If type is string, it can contain formatspecifiers (use this for displaying numbers correctly as the user's computer is set up).")]
        String = 0,
        [DbEnumMember("A web address")]
        Url = 1,
        [DbEnumMember("Contains the url of the image, or a base64 encoded version of it.")]
        Image = 2
    }
}
