/*
 * Kinds of control in the Configure connection dialog: checkbox, text, password, number, list and
 * date inputs, plus static labels.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Describes the different types of controls that can appear in the Configure connection dialog", Layer.SODB, "ZenreTix.Data")]
    public enum FieldMetadataType : short
    {
        /// <summary>
        /// Checkbox is 0, so a default-initialized value selects a checkbox rather than reporting
        /// an unset type.
        /// </summary>
        [DbEnumMember("Checkbox widget: Boolean value")]
        Checkbox = 0,
        [DbEnumMember("Single line textbox.")]
        Text = 1,
        [DbEnumMember("Single line edit field with password characters - input is hidden.")]
        Password = 2,
        [DbEnumMember("Single line integer number field. ")]
        Integer = 3,
        [DbEnumMember("Single line decimal number field. ")]
        Double = 4,
        [DbEnumMember("Dropdown listbox. The list name must be provided. The list items are provided by another interface. The default value should be the list key, not the text of the list item.")]
        List = 5,
        [DbEnumMember("Date")]
        Date = 6,
        /// <summary>
        /// Label is 99, set apart from the input controls numbered 0 to 6. It is the only kind with
        /// no input widget.
        /// </summary>
        [DbEnumMember("Static text - has no input widget associated with it. Can be used for spacing/layout.")]
        Label = 99
    }
}
