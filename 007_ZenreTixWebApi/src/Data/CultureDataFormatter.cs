/*
 * Turns typed values into a bracketed text form, "[marker:payload]" or "[F:decimals:payload]",
 * written with invariant-culture formatting, and turns that form back into typed objects,
 * current-culture display text or sort order. Encode dispatches on the runtime type to the Encode*
 * builders. GetStringType splits an encoded string into marker, payload and decimals, and
 * ParseEncoded, LocalizeEncoded and CompareEncoded each switch on that marker. The ParseEncoded*
 * and TryParse helpers try a plain parse first and fall back to ParseEncoded. A second group maps
 * language codes between this service's two-letter codes, .NET culture names, LCIDs and a
 * lower-case code set, using the static _soToCulture dictionary and two switches. A character
 * state machine picks one language's text out of strings such as US:"Hello";FR:"Bonjour", and
 * ParseInlineElements runs that selection before localizing bracketed encoded values in the
 * result.
 */
using System;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    // Encode/decode values for transfer between non-managed and managed code.
    public static class CultureDataFormatter
    {
        /// <summary>
        /// GetStringType returns the whole text between '[' and the first ':', and the switches
        /// compare it with these constants as complete strings, so "DT" and "TS" never match "D" or
        /// "T". Each marker must stay unique.
        /// </summary>
        public const string DateMarker = "D";
        public const string DateTimeMarker = "DT";
        public const string TimeMarker = "T";
        public const string TimeSpanMarker = "TS";
        public const string DoubleMarker = "F";
        public const string IntMarker = "I";
        public const string MoneyMarker = "M";
        public const string BinaryMarker = "B";
        public const string IntArrMarker = "A";
        /// <summary>
        /// Separates the marker from the payload, and in EncodeDouble(val, decimals) also separates
        /// the decimals from the value. GetStringType and ParseInlineElements search for a literal
        /// ':' rather than this constant.
        /// </summary>
        public const char MarkerSeparator = ':';
        public const string BeginTag = "[";
        public const string EndTag = "]";

        /// <summary>
        /// A 24-hour clock with seven fractional digits, which is the full tick resolution of
        /// DateTime, so an encoded time keeps sub-second precision, as in 13:05:09.1234567.
        /// </summary>
        private const string TimePattern = "HH:mm:ss.fffffff";

        public static string Encode(object value)
        {
            if (value is DateTime)
            {
                var dateTime = (DateTime)value;
                return EncodeDateTime(dateTime);
            }
            if (value is TimeSpan)
            {
                var timeSpan = (TimeSpan)value;
                return EncodeTimeSpan(timeSpan);
            }
            if (value is double)
            {
                var doubleValue = (double)value;
                return EncodeDouble(doubleValue);
            }
            if (value is int)
            {
                var intValue = (int)value;
                return EncodeInt(intValue);
            }
            if (value is short)
            {
                var shortValue = (short)value;
                return EncodeInt(shortValue);
            }
            if (value is string)
            {
                return (string)value;
            }
            if (value is bool)
            {
                // Convert.ToInt32(true) is 1, so true encodes as "[I:1]" and ParseEncoded gives it
                // back as an int, not as a bool.
                return EncodeInt(Convert.ToInt32(value));
            }
            if (value is Enum)
            {
                // Converts the enum's underlying numeric value, so an enum encodes exactly like
                // its number and decodes as a plain int.
                return EncodeInt(Convert.ToInt32(value));
            }
            if (value is int[] intArr)
            {
                return EncodeIntArr(intArr);
            }

            // A null value fails every type test, and value.GetType() then throws
            // NullReferenceException rather than this ArgumentException.
            throw new ArgumentException("Unknown value type " + value.GetType().Name + ".  Types supported: DateTime, Double, Integer, String, Boolean, Enum, int[]");
        }

        /// <summary>
        /// Produces "[A:1,2,3]" for the values 1, 2 and 3. An empty array yields "[A:]".
        /// GetStringType requires at least one payload character after the colon, so decoders treat
        /// "[A:]" as untyped text. A null array throws from Select.
        /// </summary>
        public static string EncodeIntArr(params int[] intArr)
        {
            var sb = new StringBuilder();
            sb.Append(BeginTag);
            sb.Append(IntArrMarker);
            sb.Append(MarkerSeparator);
            // Invariant integers carry no group separators, so a comma can only be the element
            // separator that InnerParseIntArray later splits on.
            sb.Append(string.Join(",", intArr.Select(i => i.ToString(NumberFormatInfo.InvariantInfo))));
            sb.Append(EndTag);
            return sb.ToString();
        }

        public static string EncodeDate(DateTime dateTime)
        {
            var sb = new StringBuilder();
            sb.Append(BeginTag);
            sb.Append(DateMarker);
            sb.Append(MarkerSeparator);
            // The invariant "d" pattern is month/day/year with a four-digit year. The time is
            // appended with TimePattern, so a D value still carries its full time of day.
            sb.Append(dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo));
            sb.Append(" ");
            sb.Append(dateTime.ToString(TimePattern, DateTimeFormatInfo.InvariantInfo));
            sb.Append(EndTag);
            return sb.ToString();
        }

        /// <summary>
        /// When performEncode is false the result is an empty string. LocalizeEncoded and
        /// ParseEncoded both map an empty input to an empty string, so the slot stays blank at both
        /// ends.
        /// </summary>
        public static string EncodeDate(DateTime dateTime, bool performEncode)
        {
            if (performEncode)
                return EncodeDate(dateTime);
            else
                return string.Empty;
        }

        /// <summary>
        /// Writes the same text as EncodeDate and differs only in the marker. The marker decides
        /// whether LocalizeEncoded shows a date, a date and time, or a time.
        /// </summary>
        public static string EncodeDateTime(DateTime dateTime)
        {
            var sb = new StringBuilder();
            sb.Append(BeginTag);
            sb.Append(DateTimeMarker);
            sb.Append(MarkerSeparator);
            sb.Append(dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo));
            sb.Append(" ");
            sb.Append(dateTime.ToString(TimePattern, DateTimeFormatInfo.InvariantInfo));
            sb.Append(EndTag);
            return sb.ToString();
        }

        public static string EncodeDateTime(DateTime dateTime, bool performEncode)
        {
            if (performEncode)
                return EncodeDateTime(dateTime);
            else
                return string.Empty;
        }
        
        /// <summary>
        /// The payload still holds the date as well as the time. LocalizeEncoded then shows only
        /// the short time, while ParseEncoded returns the full DateTime.
        /// </summary>
        public static string EncodeTime(DateTime dateTime)
        {
            var sb = new StringBuilder();
            sb.Append(BeginTag);
            sb.Append(TimeMarker);
            sb.Append(MarkerSeparator);
            sb.Append(dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo));
            sb.Append(" ");
            sb.Append(dateTime.ToString(TimePattern, DateTimeFormatInfo.InvariantInfo));
            sb.Append(EndTag);
            return sb.ToString();
        }

        public static string EncodeTime(DateTime dateTime, bool performEncode)
        {
            if (performEncode)
                return EncodeTime(dateTime);
            else
                return string.Empty;
        }

        public static string EncodeTimeSpan(TimeSpan timeSpan, bool performEncode = true)
        {
            // TotalSeconds is cast to int, which truncates toward zero, so 90.9 seconds encodes as
            // 90 and the fraction is lost.
            return EncodeTimeSpan((int)timeSpan.TotalSeconds, performEncode);
        }
        
        public static string EncodeTimeSpan(int seconds, bool performEncode = true)
        {
            if (!performEncode)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            sb.Append(BeginTag);
            sb.Append(TimeSpanMarker);
            sb.Append(MarkerSeparator);
            // Interpolation formats the int with the current culture, unlike the other encoders.
            // For an int, only the negative sign can differ from the invariant form.
            sb.Append($"{seconds}");
            sb.Append(EndTag);
            return sb.ToString();
        }

        /// <summary>
        /// Produces, for example, "[F:3:3.14159]". GetStringType splits off the decimals only when
        /// their text is one or two characters long, so 0 to 99 work. Three or more characters stay
        /// in the payload, the double parse then fails, and decoders return the raw string.
        /// </summary>
        public static string EncodeDouble(double val, int decimals)
        {
            var sb = new StringBuilder();
            sb.Append(BeginTag);
            sb.Append(DoubleMarker);
            sb.Append(MarkerSeparator);
            sb.Append(decimals);
            sb.Append(MarkerSeparator);
            // With the invariant format the decimal point is always '.' and there are no group
            // separators. Very large or very small values may come out in exponent form such as
            // 1E+20, which NumberStyles.Any accepts when parsing.
            sb.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            sb.Append(EndTag);
            return sb.ToString();
        }

        public static string EncodeDouble(double val, int decimals, bool performEncode)
        {
            if (performEncode)
                return EncodeDouble(val, decimals);
            else
                return string.Empty;
        }


        /// <summary>
        /// Without a decimals field, GetStringType falls back to the current culture's
        /// NumberDecimalDigits when the value is localized. For example, "[F:2.5]" shows with two
        /// decimals under a culture whose default is two.
        /// </summary>
        public static string EncodeDouble(double val)
        {
            var sb = new StringBuilder();
            sb.Append(BeginTag);
            sb.Append(DoubleMarker);
            sb.Append(MarkerSeparator);
            sb.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            sb.Append(EndTag);
            return sb.ToString();
        }

        public static string EncodeDouble(double val, bool performEncode)
        {
            if (performEncode)
                return EncodeDouble(val);
            else
                return string.Empty;
        }

        /// <summary>
        /// Gives "[I:-42]" for -42. ParseEncoded returns the int, and LocalizeEncoded shows it with
        /// LocalFormatInt.
        /// </summary>
        public static string EncodeInt(int val)
        {
            var sb = new StringBuilder();
            sb.Append(BeginTag);
            sb.Append(IntMarker);
            sb.Append(MarkerSeparator);
            sb.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            sb.Append(EndTag);
            return sb.ToString();
        }

        public static string EncodeInt(int val, bool performEncode)
        {
            if (performEncode)
                return EncodeInt(val);
            else
                return string.Empty;
        }

        /// <summary>
        /// Has the same payload as EncodeDouble without decimals. The M marker routes display
        /// through LocalFormatMoney instead of the "n" format.
        /// </summary>
        public static string EncodeMoney(double val)
        {
            var sb = new StringBuilder();
            sb.Append(BeginTag);
            sb.Append(MoneyMarker);
            sb.Append(MarkerSeparator);
            sb.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            sb.Append(EndTag);
            return sb.ToString();
        }

        public static string EncodeMoney(double val, bool performEncode)
        {
            if (performEncode)
                return EncodeMoney(val);
            else
                return string.Empty;
        }

        // Decodes the passed encoded string into a localized string.
        public static string LocalizeEncoded(string encodedSomething)
        {
            // A null or empty input yields an empty string. A missing marker, an unknown marker, a
            // B marker or a payload that fails to parse all return the input unchanged at the end
            // of the method.
            if (string.IsNullOrEmpty(encodedSomething))
                return string.Empty;

            string type = GetStringType(encodedSomething, out string value, out int decimals);

            switch (type)
            {
                case CultureDataFormatter.DateMarker:
                    if (DateTime.TryParse(value, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime result))
                    {
                        // DateTime.MinValue shows as an empty string, so an unset date encoded
                        // this way displays blank. The same applies to DT and T below.
                        return result.Equals(DateTime.MinValue) ? string.Empty : LocalFormatDate(result);
                    }
                    break;
                case CultureDataFormatter.DateTimeMarker:
                    // Only the DT case turns '+' back into a space here, so a DT value whose
                    // date/time separator arrives as '+' still parses. D and T payloads containing
                    // '+' reach TryParse as they are.
                    value = value.Replace("+", " ");
                    if (DateTime.TryParse(value, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out result))
                    {
                        return result.Equals(DateTime.MinValue) ? string.Empty : LocalFormatDateTime(result);
                    }
                    break;
                case CultureDataFormatter.TimeMarker:
                    if (DateTime.TryParse(value, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out result))
                    {
                        return result.Equals(DateTime.MinValue) ? string.Empty : LocalFormatTime(result);
                    }
                    break;
                // decimals came from GetStringType: either the explicit field or the current
                // culture's default.
                case CultureDataFormatter.DoubleMarker:
                    if (double.TryParse(value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double doubleResult))
                    {
                        return LocalFormatDouble(doubleResult, decimals);
                    }
                    break;
                // NumberStyles.Any with invariant info accepts whitespace, a sign, group
                // separators and parentheses, so "[I:1,000]" localizes as 1000.
                case CultureDataFormatter.IntMarker:
                    if (int.TryParse(value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out int intResult))
                    {
                        return LocalFormatInt(intResult);
                    }
                    break;
                case CultureDataFormatter.IntArrMarker:
                    // Select is lazy, so the lambda and the updates to success only run inside
                    // string.Join. That is why success is tested only after arr has been built.
                    // Once an element fails, success stays false, the rest become empty strings,
                    // and the whole result is dropped.
                    bool success = true;
                    var arr = string.Join(", ", value.Split(',')
                        .Select(v =>
                        {
                            // This parse uses the current culture and the default integer style,
                            // unlike InnerParseIntArray, which uses invariant culture and
                            // NumberStyles.Any. Valid elements come out joined by ", ", so
                            // "[A:1,2,3]" shows as "1, 2, 3".
                            success &= int.TryParse(v, out int r);
                            if (!success) return "";
                            else return CultureDataFormatter.LocalFormatInt(r);
                        }));
                    if (!success)
                    {
                        break;
                    }
                    return arr;
                case CultureDataFormatter.MoneyMarker:
                    if (double.TryParse(value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double moneyResult))
                    {
                        return LocalFormatMoney(moneyResult);
                    }
                    break;
                // Binary payloads are never localized. They fall through with unknown markers to
                // return the original string.
                case CultureDataFormatter.BinaryMarker:
                default:
                    break;
            }

            return encodedSomething;
        }

        /// <summary>
        /// Returns the marker, or an empty string when the input is not wrapped in '[' and ']', has
        /// no ':' after a non-empty marker, or has nothing after the colon. A null input throws
        /// from StartsWith. Trace: "[F:3:1.5]" gives type "F", decimals 3 and val "1.5". "[I:42]"
        /// gives type "I", val "42" and the culture's default decimals.
        /// </summary>
        public static string GetStringType(string encodedSomething, out string val, out int decimals)
        {
            string type = string.Empty;
            val = string.Empty;
            decimals = 2;

            if (encodedSomething.StartsWith("[") &&
                encodedSomething.EndsWith("]"))
            {
                string d = encodedSomething;
                d = d.Substring(1, d.Length - 2);
                int firstColon = d.IndexOf(':');

                // firstColon > 0 requires a non-empty marker, and firstColon < d.Length - 1
                // requires at least one payload character.
                if (firstColon > 0 && firstColon < (d.Length - 1))
                {
                    type = d.Substring(0, firstColon);
                    val = d.Substring(firstColon + 1);

                    // The decimals split applies to every marker, not just F. Any payload whose
                    // first ':' is at index 1 or 2, with a valid int before it, loses that prefix
                    // into decimals. A full date payload is unaffected because its first colon
                    // lies past index 10.
                    int secondColon = val.IndexOf(':');

                    //We allow blank between both fields, but the text must be convertable into an int
                    if ((secondColon > 0 && secondColon < 3) && int.TryParse(val.Substring(0, secondColon), out decimals))
                    {
                        val = val.Substring(secondColon + 1);
                    }
                    else
                    {
                        // This also overwrites the 0 that a failed int.TryParse writes into
                        // decimals. The default 2 set above survives only when no marker is found.
                        decimals = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;
                    }
                }
            }

            return type;
        }

        /// <summary>
        /// Without mostSignificant, the result lists every non-zero unit with a trailing space:
        /// 90061 seconds gives "1d 1h 1m 1s ". With mostSignificant, only the largest non-zero unit
        /// is returned, rounded up. 90061 gives "2d", and 3700 gives "2h" because 3700/3600 is
        /// about 1.03, whose ceiling is 2. A negative input yields an empty string.
        /// </summary>
        public static string GetReadableTimeSpan(int seconds, bool mostSignificant, string daySignifier = "d", string hourSignifier = "h", string minuteSignifier = "m", string secondSignifier = "s", string zeroSignifier = null)
        {
            // Without a zeroSignifier, zero seconds falls through, and every unit is zero, so the
            // result is an empty string.
            if (seconds == 0 && zeroSignifier != null)
            {
                return "0" + zeroSignifier;
            }

            // Whole days, found by flooring. Hours and minutes below take the remainder after the
            // larger unit with % 24 and % 60.
            double days = Math.Floor((((double)seconds / 60) / 60) / 24);

            if (mostSignificant && days > 0)
            {
                // Ceiling rounds any part of a day up, so 86401 seconds reports "2d" while exactly
                // 86400 reports "1d".
                days = Math.Ceiling((((double)seconds / 60) / 60) / 24);

                if (days > 0)
                {
                    return days.ToString() + daySignifier;
                }
                return "";
            }

            double hours = Math.Floor((((double)seconds / 60) / 60) % 24);
            if (mostSignificant && hours > 0)
            {
                hours = Math.Ceiling((((double)seconds / 60) / 60) % 24);

                if (hours > 0)
                {
                    return hours.ToString() + hourSignifier;
                }
                return "";
            }
            
            double minutes = Math.Floor(((double)seconds / 60) % 60);
            if (mostSignificant && minutes > 0)
            {
                minutes = Math.Ceiling(((double)seconds / 60) % 60);

                if (minutes > 0)
                {
                    return minutes.ToString() + minuteSignifier;
                }
                return "";
            }
            
            double secs = Math.Floor((double)seconds % 60);
            // Each part carries its own trailing space, so callers get, for example, "5m 3s " and
            // must trim it themselves if needed.
            return (days > 0 ? $"{days}{daySignifier} " : "") +
                    (hours > 0 ? $"{hours}{hourSignifier} " : "") +
                    (minutes > 0 ? $"{minutes}{minuteSignifier} " : "") +
                    (secs > 0 ? $"{secs}{secondSignifier} " : "");
        }

        /// <summary>
        /// When neither string carries a marker, the two are compared as plain text with the
        /// invariant culture. Otherwise the marker of x decides how both payloads are parsed. Any
        /// payload that fails that parse, and any marker without a case, ends in the
        /// ArgumentException. A null argument throws from GetStringType.
        /// </summary>
        public static int CompareEncoded(string x, string y)
        {
            string typeX = GetStringType(x, out string valx, out int _);
            string typeY = GetStringType(y, out string valy, out int _);

            // Text that only looks like a value, such as "42", takes this plain-text branch, so
            // "100" sorts before "42".
            if (string.IsNullOrEmpty(typeX) && string.IsNullOrEmpty(typeY))
            {
                return StringComparer.InvariantCulture.Compare(x, y);
            }

            string type = typeX == null ? typeY : typeX;

            switch (type)
            {
                case CultureDataFormatter.DateMarker:
                    if (DateTime.TryParse(valx, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime resX)
                        && DateTime.TryParse(valy, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime resY))
                    {
                        return resX.CompareTo(resY);
                    }
                    break;
                case CultureDataFormatter.DateTimeMarker:
                    valx = valx.Replace("+", " ");
                    valy = valy.Replace("+", " ");
                    if (DateTime.TryParse(valx, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime resXDT)
                        && DateTime.TryParse(valy, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime resYDT))
                    {
                        return resXDT.CompareTo(resYDT);
                    }
                    break;
                case CultureDataFormatter.TimeMarker:
                    if (DateTime.TryParse(valx, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime resXTime)
                        && DateTime.TryParse(valy, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime resYTime))
                    {
                        return resXTime.CompareTo(resYTime);
                    }
                    break;
                case CultureDataFormatter.DoubleMarker:
                    if (double.TryParse(valx, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double doubleXRes)
                        && double.TryParse(valy, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double doubleYRes))
                    {
                        return doubleXRes.CompareTo(doubleYRes);
                    }
                    break;
                case CultureDataFormatter.IntMarker:
                    if (int.TryParse(valx, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out int intXRes)
                        && int.TryParse(valy, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out int intYRes))
                    {
                        return intXRes.CompareTo(intYRes);
                    }
                    break;
                case CultureDataFormatter.MoneyMarker:
                    if (double.TryParse(valx, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double moneXRes)
                        && double.TryParse(valy, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double moneYRes))
                    {
                        return moneXRes.CompareTo(moneYRes);
                    }
                    break;
                case CultureDataFormatter.IntArrMarker:
                    var arrX = ParseEncodedIntArr(valx);
                    var arrY = ParseEncodedIntArr(valy);
                    // Arrays are ordered by element count alone, so "[A:1,2]" sorts after "[A:9]"
                    // whatever the values are.
                    return arrX.Length.CompareTo(arrY.Length);
                default:
                    break;
            }
            // Also reached for the B and TS markers, which have no case here.
            throw new ArgumentException("Unable to compare {0} and {1}, bad or missing types".FormatWith(x, y));
        }

        /// <summary>
        /// Tries, in order: blank input gives DateTime.MinValue, then a plain invariant parse, then
        /// a round-trip-kind parse that keeps the DateTime's kind, and finally the encoded form.
        /// </summary>
        public static DateTime ParseEncodedDate(string encodedDate)
        {
            if (string.IsNullOrWhiteSpace(encodedDate))
            {
                return DateTime.MinValue;
            }
            if (DateTime.TryParse(encodedDate, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime normalParseRes))
            {
                return normalParseRes;
            }
            if (DateTime.TryParse(encodedDate, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.RoundtripKind, out DateTime utcParseRes))
            {
                return utcParseRes;
            }

            // The unboxing cast fails with InvalidCastException whenever ParseEncoded returns
            // anything other than a DateTime, including the original string for unparsable text or
            // a double from "[F:...]". That failure is rethrown as InvalidOperationException.
            try
            {
                var obj = ParseEncoded(encodedDate);
                return (DateTime)obj;
            }
            catch (InvalidCastException e)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected DateTime, got " + encodedDate, e);
            }
        }

        public static int ParseEncodedTimeSpan(string encodedTimeSpan, bool strictly = false)
        {
            if (string.IsNullOrWhiteSpace(encodedTimeSpan))
            {
                return 0;
            }
            if (int.TryParse(encodedTimeSpan, out int simpleResult))
            {
                return simpleResult;
            }

            try
            {
                var obj = ParseEncoded(encodedTimeSpan);
                if (obj is int)
                {
                    return (int)obj;
                }
                // This throw happens inside the try, so the catch below wraps it into the
                // InvalidOperationException. Without strictly, a non-int result such as "[F:2.5]"
                // quietly becomes 0.
                if (strictly)
                {
                    throw new InvalidCastException();
                }
                return 0;
            }
            catch (InvalidCastException e)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected timespan, got " + encodedTimeSpan, e);
            }
        }

        /// <summary>
        /// The non-strict overload: blank input and non-int encoded values both give 0.
        /// </summary>
        public static int ParseEncodedInt(string encodedInt)
        {
            return ParseEncodedInt(encodedInt, false);
        }

        /// <summary>
        /// Tries a plain current-culture int first, then the encoded form. With strictly, any
        /// non-int result ends as InvalidOperationException.
        /// </summary>
        public static int ParseEncodedInt(string encodedInt, bool strictly)
        {
            if (string.IsNullOrWhiteSpace(encodedInt))
            {
                return 0;
            }
            if (int.TryParse(encodedInt, out int simpleResult))
            {
                return simpleResult;
            }

            try
            {
                var obj = ParseEncoded(encodedInt);
                if (obj is int)
                {
                    return (int)obj;
                }
                if (strictly)
                {
                    throw new InvalidCastException();
                }
                return 0;
            }
            catch (InvalidCastException e)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected int, got " + encodedInt, e);
            }
        }

        /// <summary>
        /// Blank input gives an empty array. A bare list such as "1, 2" is handled first by
        /// InnerParseIntArray. A bracketed string such as "[A:1,2]" fails that step because "[A:1"
        /// is not an int, and goes on to ParseEncoded.
        /// </summary>
        public static int[] ParseEncodedIntArr(string encodedIntArr)
        {
            if (string.IsNullOrWhiteSpace(encodedIntArr))
            {
                return new int[0];
            }
            //--> check for proper value
            var result = InnerParseIntArray(encodedIntArr);
            if (result != null)
                return result;

            try
            {
                var obj = ParseEncoded(encodedIntArr);
                if (obj is int[])
                {
                    return ((int[])obj);
                }
                // Any decoded value that is not an int array, including a single "[I:5]", yields
                // an empty array rather than an error.
                return new int[0];
            }
            catch (InvalidCastException e)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected int array, got " + encodedIntArr, e);
            }
        }

        /// <summary>
        /// The current-culture parse runs before the invariant one, so text that is valid in both
        /// is read the current culture's way.
        /// </summary>
        public static double ParseEncodedDouble(string encodedDouble)
        {
            if (string.IsNullOrWhiteSpace(encodedDouble))
            {
                return 0;
            }

            if (double.TryParse(encodedDouble, out double simpleResult))
            {
                return simpleResult;
            }
            if (double.TryParse(encodedDouble, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double intlResult))
            {
                return intlResult;
            }
            try
            {
                var obj = ParseEncoded(encodedDouble);
                // Unboxing needs an exact double, so "[I:5]", which decodes to a boxed int, fails
                // this cast and is rethrown as InvalidOperationException. "[M:...]" and "[F:...]"
                // both decode to double and succeed.
                return (double)obj;
            }
            catch (InvalidCastException e)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected double, got " + encodedDouble, e);
            }
        }

        /// <summary>
        /// Follows the same order as ParseEncodedDouble, but ends with Convert.ToDecimal, which
        /// converts a decoded int, double or bool rather than requiring an exact type.
        /// </summary>
        public static decimal ParseEncodedDecimal(string encodedDecimal)
        {
            if (string.IsNullOrWhiteSpace(encodedDecimal))
            {
                return 0;
            }

            if (decimal.TryParse(encodedDecimal, out decimal simpleResult))
            {
                return simpleResult;
            }
            if (decimal.TryParse(encodedDecimal, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out decimal intlResult))
            {
                return intlResult;
            }
            try
            {
                var obj = ParseEncoded(encodedDecimal);
                // A decoded DateTime makes Convert.ToDecimal throw InvalidCastException, which is
                // wrapped below. Other exceptions from the conversion propagate unwrapped.
                return Convert.ToDecimal(obj);
            }
            catch (InvalidCastException e)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected decimal, got " + encodedDecimal, e);
            }
        }

        /// <summary>
        /// A bracketed input must have B straight after '[' and is decoded by ParseEncoded. A
        /// Base64 error there propagates. Unbracketed input is read as bare Base64, and any failure
        /// in that path yields an empty array.
        /// </summary>
        public static byte[] ParseEncodedBinary(string encodedBinary)
        {
            if (string.IsNullOrWhiteSpace(encodedBinary))
            {
                return new byte[0];
            }

            if (encodedBinary.StartsWith(BeginTag))
            {
                if (encodedBinary.Substring(BeginTag.Length).StartsWith(BinaryMarker))
                {
                    return (byte[])ParseEncoded(encodedBinary);
                }
                else
                {
                    // Reports only the single character that followed '['.
                    throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected binary (B), got " + encodedBinary.Substring(BeginTag.Length, 1));
                }
            }
            else
            {
                try
                {
                    return Convert.FromBase64String(encodedBinary);
                }
                catch
                {
                }
            }

            return new byte[0];
        }

        /// <summary>
        /// Tries a plain current-culture int first, then the encoded form. A null input gives
        /// false, because ParseEncoded returns an empty string for it. The method can still throw,
        /// for example from ParseEncoded on a B payload that is not valid Base64.
        /// </summary>
        public static bool TryParse(string encoded, out int result)
        {
            if (int.TryParse(encoded, out result))
                return true;

            var parsedObj = ParseEncoded(encoded);
            if (parsedObj is int)
            {
                result = (int)parsedObj;
                return true;
            }
            else
            {
                result = 0;
                return false;
            }
        }

        /// <summary>
        /// Blank or null input yields an empty array and returns true. Otherwise a bare comma list
        /// is tried first, then the payload of an "[A:...]" value. Anything else yields an empty
        /// array and false.
        /// </summary>
        public static bool TryParse(string encodedIntArr, out int[] result)
        {
            //--> check for proper array first
            if (string.IsNullOrWhiteSpace(encodedIntArr))
            {
                result = new int[0];
            }
            else
            {
                result = InnerParseIntArray(encodedIntArr);

                if (result == null)
                {
                    // GetStringType runs only after the bare-list parse has failed, so "1,2" never
                    // reaches this step.
                    var encArr = GetStringType(encodedIntArr, out string val, out int _);
                    if (encArr == IntArrMarker)
                        result = InnerParseIntArray(val);
                }
            }

            if (result == null)
            {
                result = new int[0];
                return false;
            }

            return true;
        }


        /// <summary>
        /// Like the int overload: a plain current-culture double first, then only F or M encoded
        /// values count. "[I:5]" returns false because it decodes to int.
        /// </summary>
        public static bool TryParse(string encoded, out double result)
        {
            if (double.TryParse(encoded, out result))
                return true;

            var parsedObj = ParseEncoded(encoded);
            if (parsedObj is double)
            {
                result = (double)parsedObj;
                return true;
            }
            else
            {
                result = 0;
                return false;
            }
        }

        /// <summary>
        /// The plain DateTime.TryParse uses the current culture. Encoded D, DT and T values fail it
        /// and are then decoded. On failure the result is DateTime.MinValue.
        /// </summary>
        public static bool TryParse(string encoded, out DateTime result)
        {
            if (DateTime.TryParse(encoded, out result))
                return true;

            var parsedObj = ParseEncoded(encoded);
            if (parsedObj is DateTime)
            {
                result = (DateTime)parsedObj;
                return true;
            }
            else
            {
                result = DateTime.MinValue;
                return false;
            }
        }
        
        public static object ParseEncoded(string encodedSomething)
        {
            if (string.IsNullOrEmpty(encodedSomething))
            {
                return string.Empty;
            }

            string type = GetStringType(encodedSomething, out string value, out int _);

            switch (type)
            {
                case DateMarker:
                case DateTimeMarker:
                case TimeMarker:
                    // Unlike LocalizeEncoded, all three date markers turn '+' back into a space
                    // here.
                    value = value.Replace("+", " ");
                    if (DateTime.TryParse(value, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime dtResult))
                    {
                        return dtResult;
                    }
                    break;
                // Any explicit decimals field has already been stripped by GetStringType and is
                // ignored, so "[F:3:1.5]" returns 1.5.
                case MoneyMarker:
                case DoubleMarker:
                    if (double.TryParse(value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double doubleResult))
                    {
                        return doubleResult;
                    }
                    break;
                case TimeSpanMarker:
                case IntMarker:
                    if (int.TryParse(value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out int intResult))
                    {
                        return intResult;
                    }
                    break;
                case IntArrMarker:
                    var arrResult = InnerParseIntArray(value);
                    if (arrResult != null)
                    {
                        return arrResult;
                    }
                    break;
                // Invalid Base64 throws FormatException, which none of the callers' catch blocks
                // handle.
                case BinaryMarker:
                    return Convert.FromBase64String(value);
                default:
                    // The comparison is case-sensitive, so "True", which is the form bool.ToString
                    // produces, stays a string.
                    if (encodedSomething.Equals("true", StringComparison.InvariantCulture))
                    {
                        return true;
                    }
                    else if (encodedSomething.Equals("false", StringComparison.InvariantCulture))
                    {
                        return false;
                    }
                    break;
            }

            return encodedSomething;
        }

        /// <summary>
        /// Returns null when any element fails, and callers use that null to signal failure. The
        /// loop parses every element with the non-short-circuit &amp;= operator. An empty string
        /// splits into one empty element, fails, and returns null.
        /// </summary>
        private static int[] InnerParseIntArray(string val)
        {
            bool success = true;
            var arr = val.Split(',');

            var result = new int[arr.Length];
            //...parse all values
            for (int i = 0; i < arr.Length; i++)
            {
                // NumberStyles.Any lets each element carry surrounding spaces, so "1, 2" parses as
                // {1, 2}.
                success &= int.TryParse(arr[i], NumberStyles.Any, NumberFormatInfo.InvariantInfo, out result[i]);
            }
            if (!success)
                return null;

            return result;
        }

        /// <summary>
        /// The LocalFormat* helpers all use the thread's current culture, not a culture passed in.
        /// ParseInlineElements relies on this too.
        /// </summary>
        public static string LocalFormatDate(DateTime dateTime)
        {
            return dateTime.ToShortDateString();
        }

        public static string LocalFormatLongDate(DateTime dateTime)
        {
            return dateTime.ToLongDateString();
        }

        /// <summary>
        /// Joins the short date and the short time with one space.
        /// </summary>
        public static string LocalFormatDateTime(DateTime dateTime)
        {
            return dateTime.ToShortDateString() + " " + dateTime.ToShortTimeString();
        }

        public static string LocalFormatLongDateTime(DateTime dateTime)
        {
            return dateTime.ToLongDateString() + " " + dateTime.ToShortTimeString();
        }

        public static string LocalFormatTime(DateTime dateTime)
        {
            return dateTime.ToShortTimeString();
        }

        /// <summary>
        /// CurrentInfo can be read-only and is shared, so a clone is changed instead. Under a
        /// culture using ',' for groups and '.' for decimals, 1234.5 with decimals 2 gives
        /// "1,234.50". NumberDecimalDigits only accepts 0 to 99, and other values throw.
        /// </summary>
        public static string LocalFormatDouble(double val, int decimals)
        {
            var nf = NumberFormatInfo.CurrentInfo.Clone() as NumberFormatInfo;
            nf.NumberDecimalDigits = decimals;

            return val.ToString("n", nf);
        }

        public static string LocalFormatInt(int val)
        {
            return val.ToString();
        }

        /// <summary>
        /// The "c" format keeps the culture's currency decimals and placement while the symbol is
        /// blanked. In cultures that put a space between the number and the symbol, that space
        /// remains.
        /// </summary>
        public static string LocalFormatMoney(double val)
        {
            var nf = NumberFormatInfo.CurrentInfo.Clone() as NumberFormatInfo;
            nf.CurrencySymbol = string.Empty;

            return val.ToString("c", nf);
        }

        //Not really a formatter method, but it may be nice to put it in a central place
        public static string StripTerminator(string label, string terminator)
        {
            // Null passes through as null. Otherwise the label is trimmed, one trailing terminator
            // is removed and the rest trimmed again, so "Name :" becomes "Name" and "a::" becomes
            // "a:".
            if (label == null)
                return null;

            label = label.Trim();

            if (label.EndsWith(terminator))
                label = label.Substring(0, label.Length - terminator.Length).Trim();

            return label;
        }

        public static string AddTerminator(string label, string terminator)
        {
            // Stripping first means an existing terminator is never doubled: "Name :" becomes
            // "Name:". A null label becomes just the terminator.
            label = StripTerminator(label, terminator);

            return label + terminator;
        }

        public static string AddColon(string label)
        {
            return AddTerminator(label, ":");
        }

        public static string StripColon(string label)
        {
            return StripTerminator(label, ":");
        }

        /// <summary>
        /// Null counts as empty.
        /// </summary>
        public static string StripCountrySpecificsFromLanguageName(string languageName)
        {
            languageName ??= "";

            int countrySpecificsPosition = languageName.IndexOf('(');

            // Drops the '(' and the one character before it, which in "English (United States)" is
            // the space, leaving "English". A '(' at index 0 is left alone.
            if (countrySpecificsPosition > 0)
                languageName = languageName.Substring(0, (countrySpecificsPosition - 1));

            languageName = languageName.Trim();

            // Only names longer than two characters get a capitalized first letter. The uppercase
            // comes from ToUpper with the current culture.
            if (languageName.Length > 2)
                languageName = languageName.ToUpper()[0] + languageName.Substring(1);

            return languageName;
        }


        /// <summary>
        /// Given a ZenreTix two-letter language code ("FR"), maps it into the .NET CultureInfo name
        /// for that language ("fr"). Unknown codes give an empty string.
        /// </summary>
        public static string MapZenreTixLanguageToCulture(string ZenreTixLanguageCode)
        {
            // Keys compare case-insensitively, so "FR" and "fr" both map to "fr". A null code
            // throws from TryGetValue.
            string culture_name;
            if(!_soToCulture.TryGetValue(ZenreTixLanguageCode, out culture_name))
                culture_name = "";

            return culture_name;
        }

        /// <summary>
        /// Returns the set of SO languages we know about. The Keys for the mapping
        /// dictionary, specifically.
        /// </summary>
        public static IEnumerable<string> GetZenreTixLanguages()
        {
            // The dictionary's 20 keys, in the lower-case spelling used in its initializer.
            return _soToCulture.Keys;
        }


        /// <summary>
        /// Given a .NET CultureInfo name for a language ("fr"), maps it into the ZenreTix two-letter
        /// language code for that language ("FR").
        /// </summary>
        /// <param name="cultureName">An invariant culture name: "en-US". "da-DK", ect.</param>
        /// <returns>ZenreTix language code</returns>
        public static string MapCultureToZenreTixLanguage(string cultureName)
        {
            // Null or empty input falls back to "US". Trace: "de-DE" gives "de" (its parent), then
            // "DE", then "GE". "pt-BR" gives "br" and then "BR".
            string langName = string.Empty;

            if (string.IsNullOrEmpty(cultureName))
                langName = "US";
            else
            {
                try
                {
                    // An unknown culture name throws CultureNotFoundException, which is an
                    // ArgumentException, so the catch below handles it.
                    langName = MapCultureToLanguage(new CultureInfo(cultureName));
                }
                catch (ArgumentException)
                {
                    //Just hope the country code is both valid and correct
                    if (cultureName.Length == 2)
                        langName = cultureName;
                    else
                        langName = "US";
                }
            }

            // MapLanguageToZenreTixLanguage uppercases the value, so the lower-case results above
            // come out upper-case.
            return MapLanguageToZenreTixLanguage(langName);
        }

        /// <summary>
        /// Keys are this service's two-letter language codes, and values are .NET culture names.
        /// Keep these entries consistent with the switches in MapLanguageToZenreTixLanguage and the
        /// two Cs mappings.
        /// </summary>
        static Dictionary<string, string> _soToCulture = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase)
        {
            { "cz", "cs" },
            { "cn", "zh-cn" },
            { "da", "da" },
            { "fi", "fi" },
            { "fr", "fr" },
            { "ge", "de" },
            { "it", "it" },
            { "jp", "ja" },
            { "nl", "nl" },
            { "no", "no" },
            { "pl", "pl" },
            { "ru", "ru" },
            { "sp", "es" },
            { "sw", "sv" },
            { "us", "en" },
            { "uk", "uk" },
            { "ko", "ko" },
            { "vi", "vi" },
            { "br", "pt-br" },
            { "ch", "de-ch" }
        };

        /// <summary>
        /// A neutral culture gives its own ISO code. The two special specific cultures give "ch"
        /// and "br". Any other specific culture gives its parent's ISO code, so "fr-CA" yields
        /// "fr".
        /// </summary>
        private static string MapCultureToLanguage(CultureInfo culture)
        {
            string langName;
            if (culture.IsNeutralCulture)
                langName = culture.TwoLetterISOLanguageName;
            else
            {
                //special cases we support
                if (culture.Name == "de-CH")
                {
                    langName = "ch";
                }
                else if (culture.Name == "pt-BR")
                {
                    langName = "br";
                }
                else
                {
                    // CultureInfo.Name keeps its canonical casing, so the comparisons above match
                    // even when the culture was created from "de-ch".
                    langName = culture.Parent.TwoLetterISOLanguageName;
                }
            }
            return langName;
        }

        /// <summary>
        /// Uppercases first, then maps the ISO codes whose service code differs. Every other code
        /// passes through unchanged, so "fr" becomes "FR", and the specials "ch" and "br" become
        /// "CH" and "BR".
        /// </summary>
        private static string MapLanguageToZenreTixLanguage(string langName)
        {
            langName = langName.ToUpperInvariant();
            string soName;
            switch (langName)
            {
                case "CS":
                    soName = "CZ";
                    break;
                case "ZH":
                    soName = "CN";
                    break;
                case "DE":
                    soName = "GE";
                    break;
                case "ES":
                    soName = "SP";
                    break;
                case "EN":
                    soName = "US";  //For English speakers, we can only make an educated guess
                    break;
                case "JA":
                    soName = "JP";
                    break;
                case "SV":
                    soName = "SW";
                    break;
                case "NB": //These two are Norwegian languages, both map to Norwegian
                case "NN":
                    soName = "NO";
                    break;
                case "PT":
                    soName = "BR";  //For Portuguese speakers, we can only make an educated guess to Brazil
                    break;
                default:
                    soName = langName;
                    break;
            }

            return soName;
        }

        // Converts a LCID to a ZenreTix language code ("US")
        public static string MapLCIDToZenreTixLanguage(int lcid)
        {
            // LCID 0 yields an empty string, and so does an LCID that matches no installed
            // culture.
            if (lcid == 0)
                return string.Empty;

            // Scans every culture on each call, so this lookup is linear in the number of
            // installed cultures.
            CultureInfo ci = CultureInfo.GetCultures(CultureTypes.AllCultures).FirstOrDefault(cu => cu.LCID == lcid);
            if (ci == null) return string.Empty;

            // The two-letter language is fed back through MapCultureToZenreTixLanguage, which
            // treats it as a culture name and maps it a second time.
            return MapCultureToZenreTixLanguage(MapCultureToLanguage(ci));
        }

        // Maps our language codes to the lower-case codes used by the language support
        public static string MapLanguageToCsLanguage(string languageCode)
        {
            // Normalizing first lets ISO codes be passed in as well: "de" becomes "GE" and then
            // "de", and "sv" becomes "SW" and then "se".
            languageCode = MapLanguageToZenreTixLanguage(languageCode);

            switch (languageCode)
            {
                case "CZ":
                    return "cs";
                // Both "DA" and "DK" map to "dk", but the reverse mapping gives back only "DA".
                case "DA":
                case "DK":
                    return "dk";
                case "GE":
                    return "de";
                case "SP":
                    return "es";
                case "US":
                    return "en";
                case "SW":
                    return "se";
                case "NO":
                    return "no";
                case "FI":
                case "FR":
                case "IT":
                case "NL":
                case "PL":
                case "RU":
                case "UK":
                case "CN":
                case "KO":
                case "VI":
                case "BR":
                case "CH":
                    return languageCode.ToLower();
                // "JP" and any unlisted code map to "en", so "JP" does not survive a round trip
                // through MapCsLanguageToZenreTixLanguage, which turns "en" into "US".
                case "JP":
                    return "en";
                default:
                    return "en";
            }
        }

        // Maps the lower-case codes used by the language support back to our upper-case language codes
        public static string MapCsLanguageToZenreTixLanguage(string csLang)
        {
            // A null input throws here.
            csLang = csLang.ToLower();

            switch (csLang)
            {
                case "cs":
                    return "CZ";
                case "dk":
                    return "DA";
                case "de":
                    return "GE";
                case "es":
                    return "SP";
                case "en":
                    return "US";
                case "se":
                    return "SW";
                case "no":
                    return "NO";
                case "fi":
                case "fr":
                case "it":
                case "nl":
                case "pl":
                case "ru":
                case "uk":
                case "cn":
                case "ko":
                case "vi":
                case "br":
                case "ch":
                    return csLang.ToUpper();
            }

            // Unlisted codes, such as "ja", give an empty string rather than a default language.
            return string.Empty;
        }

        //Returns the display name of a culture without its country part, except for the country-specific cultures we support (pt-BR, de-CH)
        public static string GetCultureDisplayName(CultureInfo cultureInfo)
        {
            if (cultureInfo.LCID == 1046 || cultureInfo.LCID == 2055) // pt-BR, de-CH
                return cultureInfo.DisplayName;  //Where the display is overloaded, don't do anything

            // The cut keeps the space before "(", so "English (United States)" returns "English "
            // with a trailing space.
            int countryPosition = cultureInfo.DisplayName.IndexOf("(", StringComparison.Ordinal);
            if (countryPosition < 0)
                return cultureInfo.DisplayName;

            return cultureInfo.DisplayName.Substring(0, countryPosition);  //Cut off everything after the ( to get just name, not country
        }
        
        /// <summary>
        /// Outputs the text with each run of lang:"text" groups joined by ';' replaced by one
        /// chosen fragment. Text outside the groups is copied through. A null or empty input gives
        /// an empty string.
        /// </summary>
        public static string ParseMultiLanguageString(string multilangString, string cultureName)
        {
            if (string.IsNullOrEmpty(multilangString))
                return string.Empty;

            // This holds the first colon's index minus 2, so the test below accepts only colons at
            // indexes 2 to 5.
            int positionFirstColon = (multilangString.IndexOf(":", 0, StringComparison.Ordinal)) - 2;
            int positionFirstCurly = multilangString.IndexOf('{');
            int positionLastCurly = multilangString.LastIndexOf('}');

            // Text that opens with '{' in its first three characters and ends with '}' in its last
            // two is returned untouched, unless a colon sits at index 2 to 5. For example,
            // {"name":"x"} has its first colon at index 7 and is returned unchanged.
            if (positionFirstCurly >= 0 && positionFirstCurly <= 2 && positionLastCurly >= (multilangString.Length - 2)) {
                if (positionFirstColon > 3 || positionFirstColon < 0)
                    return multilangString;
            }

            // The requested culture becomes a service code, for example "fr-FR" becomes "FR". Null
            // or empty gives "US".
            string superOffcColumn = MapCultureToZenreTixLanguage(cultureName);

            // Holds the groups of the run being read. Reset picks one and clears the list when the
            // run ends.
            List<LanguageFragment> fragments = new List<LanguageFragment>(3);

            ParserState state = ParserState.InLangspecOrOtherText;

            // current.LanguageName doubles as a two-character look-behind buffer, so a language
            // code is recognized only in the two characters right before a ':'.
            LanguageFragment current = new LanguageFragment();

            StringBuilder parsed = new StringBuilder(multilangString.Length);

            foreach (char thisChar in multilangString)
            {
                switch (state)
                {
                    case ParserState.InLangspecOrOtherText:
                        // Fills the buffer to two characters before any decision is made.
                        if (current.LanguageName.Length < 2)
                        {
                            current.LanguageName += thisChar.ToString();
                            continue;
                        }

                        // Two buffered characters followed by ':' may be a language code. Whether
                        // they are depends on a quote coming next.
                        if (thisChar == ':')
                        {
                            state = ParserState.ColonSeen;
                            continue;
                        }

                        // This is not a code, so Reset sends the oldest buffered character to the
                        // output and buffers this one, sliding the window. Plain text therefore
                        // passes through with a two-character lag: "Hi there" comes out unchanged.
                        Reset(superOffcColumn, fragments, ref state, current, parsed, thisChar);
                        continue;
                    
                    case ParserState.ColonSeen:
                        if (IsQuote(thisChar))
                        {
                            state = ParserState.InFragment;
                            continue;
                        }
                        
                        // The '\0' argument makes Reset flush the whole buffer. The colon is then
                        // written back and this character starts a new buffer, so "ab:c" is output
                        // as "ab:c".
                        Reset(superOffcColumn, fragments, ref state, current, parsed, '\x0');
                        parsed.Append(':');
                        current.LanguageName += thisChar.ToString();
                        
                        continue;
                    case ParserState.InFragment:
                        if (IsQuote(thisChar))
                        {
                            // The finished group is stored with its code, and a fresh object
                            // replaces current so the stored one is not changed by later steps.
                            fragments.Add(current);
                            current = new LanguageFragment();
                            state = ParserState.TrailingQuoteSeen;

                            continue;
                        }

                        current.Fragment += thisChar.ToString();
                        continue;
                    case ParserState.TrailingQuoteSeen:
                        // A ';' continues the run with another group. Any other character ends the
                        // run.
                        if (thisChar == ';')
                        {
                            state = ParserState.InLangspecOrOtherText;
                        }
                        else
                        {
                            // Ending the run makes Reset output the chosen fragment before this
                            // character, so US:"Hi" there becomes "Hi there".
                            Reset(superOffcColumn, fragments, ref state, current, parsed, thisChar);
                        }

                        break;
                }
            }

            // At the end of input each state flushes what it still holds. Trace for
            // US:"Hello";FR:"Bonjour" with "FR": the final state is TrailingQuoteSeen, and Reset
            // outputs "Bonjour".
            switch (state)
            {
                case ParserState.InLangspecOrOtherText:
                    Reset(superOffcColumn, fragments, ref state, current, parsed, '\x0');
                    break;
                case ParserState.ColonSeen:
                    Reset(superOffcColumn, fragments, ref state, current, parsed, '\x0');
                    parsed.Append(':');
                    break;
                case ParserState.InFragment:
                    Reset(superOffcColumn, fragments, ref state, current, parsed, '\x0');
                    // An unterminated fragment is written back as text with a straight double
                    // quote, whichever quote character opened it.
                    parsed.Append(":\"");
                    parsed.Append(current.Fragment);
                    break;
                case ParserState.TrailingQuoteSeen:
                    Reset(superOffcColumn, fragments, ref state, current, parsed, '\x0');
                    break;
            }

            return parsed.ToString();
        }

        /// <summary>
        /// Any of these characters can open or close a fragment, and the two quotes need not match.
        /// A fragment therefore cannot contain any of them, but it may contain ':' and ';'.
        /// </summary>
        private static bool IsQuote(char character)
        {
            return
                character == '\x22' ||
                character == '«' ||
                character == '»' ||
                character == '“' ||
                character == '”' ||
                character == '„' ||
                character == '“';
        }

        /// <summary>
        /// Writes the pending run's chosen fragment: the requested language first, then "US", then
        /// the first group. Names compare case-insensitively. Next it moves one buffered character
        /// to the output. A '\0' character flushes the rest of the buffer, and any other character
        /// is added to it. The state is always set back to reading text.
        /// </summary>
        private static void Reset(
            string langName,
            List<LanguageFragment> fragments,
            ref ParserState state,
            LanguageFragment currentFragment,
            StringBuilder output,
            char character)
        {
            if (fragments.Count > 0)
            {
                var val = fragments.Find(item => StringComparer.InvariantCultureIgnoreCase.Equals(item.LanguageName, langName));
                if (val != null)
                {
                    output.Append(val.Fragment);
                }
                else
                {
                    var val2 = fragments.Find(item => StringComparer.InvariantCultureIgnoreCase.Equals(item.LanguageName, "US"));
                    if (val2 != null)
                    {
                        output.Append(val2.Fragment);
                    }
                    else
                    {
                        output.Append(fragments[0].Fragment);
                    }
                }

                fragments.Clear();
            }

            // Moves only the oldest buffered character, so at most two characters stay buffered.
            if (currentFragment.LanguageName.Length > 0)
            {
                output.Append(currentFragment.LanguageName[0]);
                currentFragment.LanguageName = currentFragment.LanguageName.Substring(1);
            }

            if (character == '\x0')
            {
                output.Append(currentFragment.LanguageName);
                currentFragment.LanguageName = string.Empty;
            }
            else
            {
                currentFragment.LanguageName += character.ToString();
            }

            state = ParserState.InLangspecOrOtherText;
        }

        /// <summary>
        /// Text before startingIndex is dropped from the result. An index past the end, or a null
        /// string, throws from Substring.
        /// </summary>
        public static string ParseInlineMultiLanguageString(string multilangString, string cultureName, int startingIndex = 0)
        {
            return ParseMultiLanguageString(multilangString.Substring(startingIndex), cultureName);
        }
        
        /// <summary>
        /// First picks the language text for cultureName, then scans for [ ... ] spans and replaces
        /// those that decode as encoded values with current-culture display text. The culture name
        /// affects only the language choice, not the number and date formatting.
        /// </summary>
        public static string ParseInlineElements(string resourceString, string cultureName)
        {
            if (string.IsNullOrEmpty(resourceString))
            {
                return string.Empty;
            }

            resourceString = ParseInlineMultiLanguageString(resourceString, cultureName);

            StringBuilder tempsb = new StringBuilder();
            StringBuilder cmdsb = new StringBuilder();

            bool recording = false;

            foreach (var item in resourceString)
            {
                // A second '[' while recording writes out the '[' and the text buffered so far.
                // Only the innermost bracket counts, so "a [x [I:5] b" becomes "a [x 5 b".
                if (item.Equals('['))
                {
                    if (recording == false)
                    {
                        recording = true;
                        continue;
                    }
                    else
                    {
                        tempsb.Append("[" + cmdsb.ToString());
                        cmdsb = new StringBuilder();
                    }
                }
                else if (item.Equals(']'))
                {
                    if (recording == true)
                    {
                        string str = cmdsb.ToString();
                        // An empty "[]" is copied through as text.
                        if (str == string.Empty)
                        {
                            tempsb.Append("[]");
                        }
                        else
                        {
                            string localizedEncoded;
                            var x = str.IndexOf(':');
                            // Only spans whose first ':' is within the first seven characters are
                            // decoded. Others, and spans that LocalizeEncoded does not recognize,
                            // such as "[Note: hi]", stay as they were.
                            if (x != -1 && x < 7)
                            {
                                localizedEncoded = CultureDataFormatter.LocalizeEncoded($"[{str}]");
                            }
                            else
                            {
                                localizedEncoded = "[" + str + "]";
                            }

                            tempsb.Append(localizedEncoded);
                            cmdsb = new StringBuilder();
                        }

                        recording = false;
                        continue;
                    }
                    else
                    {
                        // A ']' with no open '[' is plain text.
                        tempsb.Append(item);
                        continue;
                    }
                }
                else
                {
                    if (recording == true)
                    {
                        cmdsb.Append(item);
                    }
                    else
                    {
                        tempsb.Append(item);
                    }
                }
            }
            // An unclosed '[' at the end of the text is written back with everything buffered
            // after it.
            if (recording == true)
            {
                tempsb.Append("[" + cmdsb.ToString());
                recording = false;
            }

            return tempsb.ToString();
        }

        /// <summary>
        /// Holds one language group during parsing. Both fields start empty, never null, because
        /// the parser reads LanguageName.Length and appends to both fields. ToString shows the
        /// group as "name: fragment".
        /// </summary>
        private class LanguageFragment
        {
            internal string LanguageName;
            internal string Fragment;

            internal LanguageFragment()
            {
                Clear();
            }

            internal void Clear()
            {
                LanguageName = string.Empty;
                Fragment = string.Empty;
            }

            public override string ToString()
            {
                return this.LanguageName + ": " + this.Fragment;
            }
        }

        /// <summary>
        /// The parser states in order: reading text or a possible two-letter code, just after a
        /// code and ':', inside a quoted fragment, and just after a fragment's closing quote.
        /// </summary>
        private enum ParserState
        {
            InLangspecOrOtherText,
            ColonSeen,
            InFragment,
            TrailingQuoteSeen
        }
    }
}
