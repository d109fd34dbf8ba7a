/*
 * Carries search output as column descriptions and rows. RowCount is a separate value that nothing
 * here keeps in step with ArchiveRows.Length.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class FindResults : Carrier
    {
        public FindResults()
        {
        }

        public virtual ArchiveColumnInfo[] ArchiveColumns { get; set; }
        public virtual ArchiveListItem[] ArchiveRows { get; set; }
        public virtual Int32 RowCount { get; set; }
    }
}
