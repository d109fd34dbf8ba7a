/*
 * Serializable button description holding an enum Action plus an image hint, display and tooltip
 * texts and an Enabled flag. Action is stored as text under the JSON key "Action" and exposed in
 * typed form through a JsonIgnore property.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class QuoteVersionButtonState : Carrier
    {
        /// <summary>
        /// Seeds Action with None, so Action_String holds "None" before deserialization.
        /// </summary>
        public QuoteVersionButtonState()
        {
            Action = QuoteVersionButtonAction.None;
        }

        #region Properties

        #region Action

        /// <summary>
        ///     As JSON.Net does not support out of box enums with flags (bitmaps), we have to use strings here!
        /// </summary>
        [JsonProperty("Action")]
        public string Action_String { get; set; }

        [JsonIgnore]
        public QuoteVersionButtonAction? Action
        {
            get
            {
                QuoteVersionButtonAction v;
                // Case-sensitive parse; null or unknown text returns null instead of None.
                if (Enum.TryParse(Action_String, out v)) return v;
                return null;
            }
            set
            {
                Action_String = value?.ToString();
            }
        }

        #endregion // Action

        #region ImageHint

        public virtual string ImageHint { get; set; }

        #endregion // ImageHint

        #region DisplayText

        public virtual string DisplayText { get; set; }

        #endregion // DisplayText

        #region TooltipText

        public virtual string TooltipText { get; set; }

        #endregion // TooltipText

        #region Enabled

        /// <summary>
        /// Defaults to false, so a new button is disabled until set.
        /// </summary>
        public virtual bool Enabled { get; set; }

        #endregion // Enabled

        #endregion // Properties

    }

}
