/*
 * Extends the mailing schema: it adds a design text column and a DesignType enum column to
 * s_message, creates the s_messageblock table whose rows point to an associate through a foreign
 * key, and then marks the existing flags column of s_message as holding ShipmentMessageType values
 * by reflection.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Runtime.CompilerServices;
using ZenreTix.CD.DSL.V1.DatabaseModel;
 
namespace ZenreTix.CD.DSL.Database.Steps_Mailing
{
    [DictionaryAttribute("Mailings", 2, ReleaseState.Released)]
 
    public class Mailing_02_SMessageDesign : DictionaryStep
    {
 
        public override string StepDocumentationMD()
        {
            return "Add fields for storing the design of a mailing message and mailing design type";
        }
 
        public override void Structure()
        {
            ModifyTable("s_message")
                .AddString("design", "Will contain the design part of a message. The format will vary based on the type of designer used to create the message")
                .AddEnum<DesignType>("designtype", "Enum containing the type of the design", true, DesignType.Unknown);
 
            CreateTable("s_messageblock", "Contains a block of a mailing message, that can be reused in a mailing")
                .AddString("block", "The block definition. Normally this will be a json structure")
                .AddForeignKey("associateId", "The associate that owns this block", "associate")
                .AddRegisteredUpdated();
 
            // This is a hack as the method is internal at the time of writing.
            var tableModifier = ModifyTable("s_message");
            // The method is looked up by name as a non-public instance method, so if it is renamed
            // or removed, GetMethod returns null and the Invoke call throws, which fails the whole
            // Structure step.
            tableModifier.GetType()
                .GetMethod("InternalMarkAsEnum", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tableModifier, new object[] { "flags", typeof(ShipmentMessageType), null });
        }
    }
}
