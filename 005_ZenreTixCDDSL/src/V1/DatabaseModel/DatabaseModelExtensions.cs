/*
 * Gathers helpers around the database model: JSON round-tripping of a DatabaseModel, raw Deflate
 * compression of strings, text formatting of default values, lookups in string-keyed
 * additional-value maps, and expansion of legacy relations. All four JSON methods share one static
 * settings object, so text written by Serialize reads back through DeserializeDatabaseModel with
 * shared references restored. ExpandRelation turns one RelationModel into one or more
 * ExpandedRelationModel entries, each naming a target primary key, a discriminator field on the
 * source table and the value of that field which selects the target.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using Newtonsoft.Json;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.V1.DatabaseModel
{
    public static class DatabaseModelExtensions
    {
        /// <summary>
        /// Objects reference handling writes $id and $ref markers, so an object reached twice, such
        /// as a table and the database it points back to, is written once and restored as one
        /// shared instance; the invariant culture keeps numbers and dates independent of the
        /// machine's locale.
        /// </summary>
        private static JsonSerializerSettings _jsonSettings = new JsonSerializerSettings
        {
            PreserveReferencesHandling = PreserveReferencesHandling.Objects,
            Culture = CultureInfo.InvariantCulture
        };

        public static string Serialize(this DatabaseModel model)
        {
            return JsonConvert.SerializeObject(model, _jsonSettings);
        }

        /// <summary>
        /// Streams straight to the writer instead of building the whole JSON string first; the
        /// output matches the string overload because both use the same settings.
        /// </summary>
        public static void Serialize(this DatabaseModel model, TextWriter textWriter)
        {
            JsonSerializer.CreateDefault(_jsonSettings).Serialize(textWriter, model);
        }

        public static DatabaseModel DeserializeDatabaseModel(this string json)
        {
            return JsonConvert.DeserializeObject<DatabaseModel>(json, _jsonSettings);
        }

        /// <summary>
        /// Not an extension method, unlike the string overload, so it is called through the class
        /// name.
        /// </summary>
        public static DatabaseModel DeserializeDatabaseModel(TextReader textReader)
        {
            return (DatabaseModel)JsonSerializer.CreateDefault(_jsonSettings).Deserialize(textReader, typeof(DatabaseModel));
        }

        /// <summary>
        /// Encodes the text as UTF-8 and compresses it with raw Deflate, with no gzip or zlib
        /// header, so it must be read back by UnzipString or another raw Deflate reader; a null
        /// text throws. The initial capacity of a tenth of the length is only a starting size,
        /// since the stream grows as needed.
        /// </summary>
        public static byte[] ZipString(this String text)
        {
            using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(text)))
            using (MemoryStream targetStream = new MemoryStream(text.Length / 10))
            {
                // The Deflate stream must be disposed before ToArray, because disposing flushes
                // the last compressed block; reading targetStream inside this block would give
                // truncated data. ToArray still works after the Deflate stream has closed
                // targetStream.
                using (DeflateStream zipStream = new DeflateStream(targetStream, CompressionLevel.Optimal))
                {
                    memoryStream.CopyTo(zipStream);
                }
                return targetStream.ToArray();
            }
        }

        /// <summary>
        /// Reverses ZipString by inflating the raw Deflate bytes and decoding them as UTF-8; the
        /// capacity of ten times the input size is only a starting size.
        /// </summary>
        public static String UnzipString(this byte[] zipBytes)
        {
            using (var memoryStream = new MemoryStream(zipBytes))
            using (MemoryStream targetStream = new MemoryStream(zipBytes.Length * 10))
            {
                using (DeflateStream unzipStream = new DeflateStream(memoryStream, CompressionMode.Decompress))
                {
                    unzipStream.CopyTo(targetStream);
                }
                return Encoding.UTF8.GetString(targetStream.ToArray());
            }
        }

        /// <summary>
        /// Turns a default value into display text: null stays null, strings pass through, integer
        /// types and other values use their own string form, dates use a fixed invariant pattern,
        /// and enums are prefixed with their type name, so a Color value Red becomes "Color.Red". A
        /// bool takes the last branch and gives "True" or "False".
        /// </summary>
        public static string FormatDefaultValue(object defaultValue)
        {
            if (defaultValue == null)
                return null;

            Type defaultValueType = defaultValue.GetType();

            if (defaultValueType == typeof(String))
            {
                return (String)defaultValue;
            }
            else if (defaultValueType == typeof(int) || defaultValueType == typeof(uint)
                || defaultValueType == typeof(short) || defaultValueType == typeof(ushort)
                || defaultValueType == typeof(long) || defaultValueType == typeof(ulong))
            {
                return Convert.ToString(defaultValue);
            }
            else if (defaultValueType == typeof(DateTime))
            {
                return ((DateTime)defaultValue).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            else if (defaultValueType.IsEnum)
            {
                return defaultValueType.Name + "." + defaultValue;
            }
            else
            {
                return defaultValue.ToString();
            }
        }

        /// <summary>
        /// Same branches as FormatDefaultValue but with numeric forms instead: an enum gives its
        /// integer, so Color.Red with value 2 gives "2", and a bool gives "1" or "0".
        /// Convert.ToInt32 throws OverflowException for enum values outside the int range.
        /// </summary>
        public static string FormatCsDefaultValue(object defaultValue)
        {
            if (defaultValue == null)
                return null;

            Type defaultValueType = defaultValue.GetType();

            if (defaultValueType == typeof(String))
            {
                return (String)defaultValue;
            }
            else if (defaultValueType == typeof(int) || defaultValueType == typeof(uint)
                || defaultValueType == typeof(short) || defaultValueType == typeof(ushort)
                || defaultValueType == typeof(long) || defaultValueType == typeof(ulong))
            {
                return Convert.ToString(defaultValue);
            }
            else if (defaultValueType == typeof(DateTime))
            {
                DateTime dateDefaultValue = (DateTime) defaultValue;
                // DateTime.MinValue is swapped for the fixed substitute on the next line before
                // formatting, so it never appears in the output.
                if (dateDefaultValue == DateTime.MinValue)      // Read: NULL
                    dateDefaultValue = new DateTime(1760, 1, 1);
                return dateDefaultValue.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            else if (defaultValueType.IsEnum)
            {
                return Convert.ToInt32(defaultValue).ToString();
            }
            else if (defaultValueType == typeof(bool))
            {
                return ((bool)defaultValue) ? "1" : "0";
            }
            else
            {
                return defaultValue.ToString();
            }
        }

        /// <summary>
        /// A null dictionary and a missing key both give null, so callers need no guard of their
        /// own.
        /// </summary>
        public static String GetAdditionalValue(this Dictionary<string, string> additionalValues, String key)
        {
            string value;
            if (additionalValues != null && additionalValues.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// Only "true" in any letter case or exactly "1" count as true; a missing key, blank text,
        /// "yes" or " true" with padding all give false.
        /// </summary>
        public static bool GetBoolAdditionalValue(this Dictionary<string, string> additionalValues, String key)
        {
            string value = GetAdditionalValue(additionalValues, key);
            if (string.IsNullOrWhiteSpace(value))
                return false;
            if (value.ToLowerInvariant() == "true")
                return true;
            if (value == "1")
                return true;
            return false;
        }

        /// <summary>
        /// Runs as an iterator, so nothing is read, and an unknown LegacyFlags value does not throw
        /// ArgumentOutOfRangeException, until the result is enumerated. Each yielded item keeps the
        /// base relation and adds a target table's primary key, the source-table field that tells
        /// targets apart and the value that selects this target; the two single-target cases pass a
        /// null field and 0.
        /// </summary>
        public static IEnumerable<ExpandedRelationModel> ExpandRelation(this RelationModel baseRelation)
        {
            switch (baseRelation.LegacyFlags)
            {
                case LegacyRelation.None:
                    yield return new ExpandedRelationModel(baseRelation); // No expansion; just return base relation
                    break;

                case LegacyRelation.ContactOrPersonRelation:
                    DatabaseModel db = baseRelation.FromForeignKey.Table.Database;
                    // Both primary keys are looked up before the table name is checked, so they
                    // are read even when the source is neither address nor phone, in which case
                    // nothing is yielded.
                    var otherPK = db["contact"].GetPK();
                    var otherPersonPK = db["person"].GetPK();

                    FieldModel relationTypeField;
                    if (baseRelation.FromForeignKey.Table.Name == "address")
                    {
                        // Address rows yield three targets: contact for two type values and person
                        // for one.
                        relationTypeField = baseRelation.FromForeignKey.Table["atype_idx"];
                        yield return new ExpandedRelationModel(baseRelation, otherPK, relationTypeField, 1);
                        yield return new ExpandedRelationModel(baseRelation, otherPK, relationTypeField, 2);

                        yield return new ExpandedRelationModel(baseRelation, otherPersonPK, relationTypeField, 16387);
                    }
                    else if (baseRelation.FromForeignKey.Table.Name == "phone")
                    {
                        // Phone rows yield seven targets: contact for two type values and person
                        // for five.
                        relationTypeField = baseRelation.FromForeignKey.Table["ptype_idx"];
                        yield return new ExpandedRelationModel(baseRelation, otherPK, relationTypeField, 1);

                        yield return new ExpandedRelationModel(baseRelation, otherPK, relationTypeField, 3);

                        yield return new ExpandedRelationModel(baseRelation, otherPersonPK, relationTypeField, 16385);
                        yield return new ExpandedRelationModel(baseRelation, otherPersonPK, relationTypeField, 16387);
                        yield return new ExpandedRelationModel(baseRelation, otherPersonPK, relationTypeField, 16388);
                        yield return new ExpandedRelationModel(baseRelation, otherPersonPK, relationTypeField, 16389);
                        yield return new ExpandedRelationModel(baseRelation, otherPersonPK, relationTypeField, 16390);
                    }
                    break;

                case LegacyRelation.AssociateOrPersonRelation:
                    db = baseRelation.FromForeignKey.Table.Database;
                    // Yields 24 targets, for type values 1 to 8 and 10 to 25; several tables, such
                    // as contact, project and sale, appear under two different values, so the same
                    // target key can be reached through more than one type value.
                    var personTypeField = baseRelation.FromForeignKey.Table["type"];
                    yield return new ExpandedRelationModel(baseRelation, db["contact"].GetPK(), personTypeField, 1);
                    yield return new ExpandedRelationModel(baseRelation, db["person"].GetPK(), personTypeField, 2);
                    yield return new ExpandedRelationModel(baseRelation, db["person"].GetPK(), personTypeField, 3);

                    yield return new ExpandedRelationModel(baseRelation, db["appointment"].GetPK(), personTypeField, 4);
                    yield return new ExpandedRelationModel(baseRelation, db["document"].GetPK(), personTypeField, 5);
                    yield return new ExpandedRelationModel(baseRelation, db["project"].GetPK(), personTypeField, 6);
                    yield return new ExpandedRelationModel(baseRelation, db["sale"].GetPK(), personTypeField, 7);
                    yield return new ExpandedRelationModel(baseRelation, db["associate"].GetPK(), personTypeField, 8);
                    yield return new ExpandedRelationModel(baseRelation, db["contact"].GetPK(), personTypeField, 10);
                    yield return new ExpandedRelationModel(baseRelation, db["project"].GetPK(), personTypeField, 11);
                    yield return new ExpandedRelationModel(baseRelation, db["selection"].GetPK(), personTypeField, 12);
                    yield return new ExpandedRelationModel(baseRelation, db["projectmember"].GetPK(), personTypeField, 13);
                    yield return new ExpandedRelationModel(baseRelation, db["selection"].GetPK(), personTypeField, 14);
                    yield return new ExpandedRelationModel(baseRelation, db["appointment"].GetPK(), personTypeField, 15);
                    yield return new ExpandedRelationModel(baseRelation, db["userpreference"].GetPK(), personTypeField, 16);
                    yield return new ExpandedRelationModel(baseRelation, db["searchcriteria"].GetPK(), personTypeField, 17);
                    yield return new ExpandedRelationModel(baseRelation, db["searchcriteriagroup"].GetPK(), personTypeField, 18);
                    yield return new ExpandedRelationModel(baseRelation, db["role"].GetPK(), personTypeField, 19);
                    yield return new ExpandedRelationModel(baseRelation, db["udeffield"].GetPK(), personTypeField, 20);
                    yield return new ExpandedRelationModel(baseRelation, db["statusdef"].GetPK(), personTypeField, 21);
                    yield return new ExpandedRelationModel(baseRelation, db["externalevent"].GetPK(), personTypeField, 22);
                    yield return new ExpandedRelationModel(baseRelation, db["externalevent"].GetPK(), personTypeField, 23);
                    yield return new ExpandedRelationModel(baseRelation, db["statusdef"].GetPK(), personTypeField, 24);
                    yield return new ExpandedRelationModel(baseRelation, db["sale"].GetPK(), personTypeField, 25);
                    break;

                case LegacyRelation.ExternalTreeRelation:
                    yield return new ExpandedRelationModel(baseRelation, baseRelation.FromForeignKey.Table.Database["traveller"].GetPK(), null, 0);
                    break;

                case LegacyRelation.AssociateToAssociateRelation:
                    yield return new ExpandedRelationModel(baseRelation, baseRelation.FromForeignKey.Table.Database["associate"].GetPK(), null, 0);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// The model lookups under the name the callers use.
    /// </summary>
    public static class Extensions
    {
        public static TableModel FindTable(this DatabaseModel model, string tableName)
        {
            return model.FindTable(tableName);
        }
    }
}
