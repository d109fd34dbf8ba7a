/*
 * Flags naming the entity kinds of an import. Person, Contact and Product are single bits 1, 2 and
 * 4, so Person | Product is 5.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Entitys type for import", Layer.SODB, "ZenreTix.Data")]
    [Flags()]
    public enum ImportEntityType : short
    {
        [DbEnumMember("Unknown")]
        Unknown = 0,
        [DbEnumMember("Person")]
        Person = 1,
        [DbEnumMember("Contact")]
        Contact = 2,
        [DbEnumMember("Product")]
        Product = 4
    }
}
