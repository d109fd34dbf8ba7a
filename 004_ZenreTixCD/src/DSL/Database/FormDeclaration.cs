/*
 * Defines the database schema of the "forms" dictionary as ten numbered steps, each a
 * DictionaryStep subclass tagged with the dictionary name, its step number and
 * ReleaseState.Released. Step 1 creates the form and form_submission tables. Steps 2 to 10 each
 * override Structure to add or change fields on existing tables, so every later step depends on
 * the tables and fields that earlier steps made. Step 6, for example, removes the is_submitted
 * field that only step 5 adds.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;

#pragma warning disable CS0618

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("forms", 1, ReleaseState.Released)]
    internal class FormsStep1 : DictionaryStep
    {
        /// <summary>
        /// Holds the same "forms" string that every Dictionary attribute in this file passes as its
        /// first argument.
        /// </summary>
        public const string DictionaryName = "forms";

        public override void Structure()
        {
            // Text columns sized Int32.MaxValue hold JSON of any length. Each foreign key that
            // defaults to -1 uses that value for "no linked row", beside its nullable setting.
            CreateTable("form", "A form which can be published on a webpage and submitted by visitors")
                .AddString("name", "The name of this form", 4000)
                .AddString("description", "Detailed description", 4000)
                .AddString("config", "The JSON-formatted config of this form", Int32.MaxValue)
                .AddForeignKey("folder_id", "The folder which this form belongs to. -1 indicates that the shipment is on the root", "s_picture_folder", isNullable: true, defaultValue: -1)
                .AddForeignKey("script_id", "The CRMScript Macro which will be run when the form is submitted.", "ejscript", isNullable: true, defaultValue: -1, onDeleteCascade: true)
                .AddForeignKey("response_shipment_id", "The id of the s_shipment that is used to send the response mails", "s_shipment", isNullable: true, defaultValue: -1, onDeleteCascade: true)
                .AddRegisteredUpdated();

            // Because form_id is declared with onDeleteCascade, deleting a form also takes its
            // submissions with it. The same holds for a deleted contact, person or s_shipment_addr
            // row.
            CreateTable("form_submission", "A form submission")
                .AddForeignKey("form_id", "The id of the parent form.", "form", isNullable: true, onDeleteCascade: true)
                .AddDateTime("when_submitted", "The time of the submit.")
                .AddForeignKey("contact_id", "The optional id of the contact of the person who submitted.", "contact", isNullable: true, onDeleteCascade: true)
                .AddForeignKey("person_id", "The optional id of the person who submitted.", "person", isNullable: true, onDeleteCascade: true)
                .AddString("email_address", "The email address of the person who submitted", 255)
                .AddForeignKey("response_shipment_addr_id", "The id of the s_shipment_addr that is the response mail", "s_shipment_addr", isNullable: true, defaultValue: -1, onDeleteCascade: true)
                .AddString("response", "The JSON-formatted response from this form", Int32.MaxValue);
        }
    }

    [Dictionary("forms", 2, ReleaseState.Released)]
    internal class FormsStep2 : DictionaryStep
    {
        public override void Structure()
        {
            // Adds the three fields on which active, expires and maxSubmits describe when a form
            // becomes inactive.
            ModifyTable("form")
                .AddBool("active", "Indicates if this form is active and available for customers")
                .AddDateTime("expires", "After this datetime, the form will become inactive")
                .AddInt("maxSubmits", "After this number of submits, the form will become inactive");
        }
    }

    [Dictionary("forms", 3, ReleaseState.Released)]
    internal class FormsStep3 : DictionaryStep
    {
        public override void Structure()
        {
            // Stores a FormType value, and rows that get no value take FormType.Normal.
            ModifyTable("form")
                .AddEnum<FormType>("type", "What kind of form is this? Indicates if this is a normal form or a template", defaultValue:FormType.Normal);
        }
    }

    [Dictionary("forms", 4, ReleaseState.Released)]
    internal class FormsStep4 : DictionaryStep
    {
        public override void Structure()
        {
            ModifyTable("form")
                .AddString("recipe", "The JSON-formatted recipe of this form", Int32.MaxValue);
        }
    }

    [Dictionary("forms", 5, ReleaseState.Released)]
    internal class FormsStep5 : DictionaryStep
    {
        public override void Structure()
        {
            // Adds a nullable bool, so a submission can be true, false or without a value.
            ModifyTable("form_submission")
                .AddBool("is_submitted", "This field indicates if the form was actually submitted", isNullable: true);
        }
    }

    [Dictionary("forms", 6, ReleaseState.Released)]
    internal class FormsStep6 : DictionaryStep
    {
        public override void Structure()
        {
            // The enum status field, defaulting to FormSubmissionStatus.Unknown, takes the place
            // of the is_submitted bool removed just before it. Any data in is_submitted is not
            // carried over by these calls.
            ModifyTable("form_submission")
                .DeleteField("is_submitted")
                .AddEnum<FormSubmissionStatus>("status", "What is the status of this submission", defaultValue: FormSubmissionStatus.Unknown, isNullable: true)
                .AddString("processing_log", "A log of what happened during processing", 4000);
        }
    }

    [Dictionary("forms", 7, ReleaseState.Released)]
    internal class FormsStep7_GroupId : DictionaryStep
    {
        public override void Structure()
        {
            // Links a form to a row in UserGroup, with -1 meaning no group.
            ModifyTable("form")
                .AddForeignKey("group_id", "The group which this form belongs to.", "UserGroup", isNullable: true, defaultValue:-1);
        }
    }

    [Dictionary("forms", 8, ReleaseState.Released)]
    internal class FormsStep8_SubmissionIdOnTicket : DictionaryStep
    {
        public override void Structure()
        {
            // Modifies the ticket table rather than a forms table, so this step relies on ticket
            // already existing. The key is given without nullable, default or cascade arguments.
            ModifyTable("ticket")
                .AddForeignKey("form_submission_id", "If this ticket was created from a form submission, this field will point to that record", "form_submission");
        }
    }

    [Dictionary("forms", 9, ReleaseState.Released)]
    internal class FormsStep9_FormKey : DictionaryStep
    {
        public override void Structure()
        {
            // Holds at most 32 characters and is nullable, since forms created before this step
            // have no key.
            ModifyTable("form")
                .AddString("form_key", "A short string used as unique id to access this form", 32, isNullable: true);
        }
    }

    [Dictionary("forms", 10, ReleaseState.Released)]
    internal class FormsStep10_FormKey : DictionaryStep
    {
        /// <summary>
        /// Returns Markdown text that documents this step, separate from the per-field
        /// descriptions.
        /// </summary>
        public override string StepDocumentationMD() => "Create new field to be able to filter out forms that are used to creating tickets";

        public override void Structure()
        {
            ModifyTable("form")
                .AddBool("new_ticket", "True if this form creates a new ticket");
        }
    }

}
