/*
 * Defines two tables of this dictionary step, Product and ProductCategory, each in its own private
 * method that passes a name and description to CreateTable and then configures the result through
 * one fluent chain. Each chain sets code-generation and replication flags first, then legacy key
 * and field naming and language settings. Next come the columns with their descriptions and sizes,
 * and both chains end with AddRegisteredUpdated. The two methods share no state in the code shown,
 * and neither depends on the other's result.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database;

/// <summary>
/// Other steps and installed
/// databases depend on the table names, field names and sizes defined here, so renaming or resizing
/// a field alters the stored schema.
/// </summary>
public partial class ZenreTix80 : DictionaryStep
{
    /// <summary>
    /// Product holds one row per product in a price list. ERPProductKey and PriceListId are the
    /// only columns built with notNull: true, so every row must name both its supplier key and its
    /// price list. The remaining columns take no notNull argument here and rely on the builder's
    /// default.
    /// </summary>
    private void CreateTableProduct()
    {
        // TableProperties is read twice because each of its settings returns to the builder chain,
        // so the second read is needed before calling Replication. String sizes follow a few fixed
        // widths: 79 for short codes and units, 254 for names and keys, 1023 for URLs and the
        // extraField columns, and 256 * 8 - 1 = 2047 for Description and Rights. ExtraInfo is the
        // one column sized int.MaxValue. AddForeignKey names its target by the string "PriceList",
        // so that text must match the price list table's name exactly.
        CreateTable("Product", "One Product, member of one price list")
            .TableProperties
            .CodeGeneration(MDOFlags.Nothing, HDBFlags.NetTier_DataAccess | HDBFlags.CrmScript_DataObject)
            .TableProperties
            .Replication(ReplicationFlags.InMemDataChanges)
            .Legacy.PrimaryKey("product_id", "Primary key")
            .Legacy.SetFieldNames("id", "ProductId")
            .Legacy.CSLang(true, "lang_element_none", "")

            .AddString("ERPProductKey", "Reference/foreign key to the product in the given pricelist in the product supplier system, if it exists there.", size: 254, notNull: true)
            .AddForeignKey(
                "PriceListId",
                "Foreign key to the price list that this product is a part of.",
                references: "PriceList",
                notNull: true
            )

            .AddString("Name", "The name to use in the user interface.", 254)
            .AddString("Description", "The description to use, with potentially several lines. Will be used as tool-tip to use in the list user interface too.", 256 * 8 - 1)
            .AddString("Code", "The product code / article number in the product supplier system.", 254)

            .AddString("QuantityUnit", "What is the unit (meter, ton, bushel, microsecond, gradus, τρυβλίον, 五合枡, دونم or whatever); Connector handles conversion relative to PriceUnit if they are different", 79)
            .AddString("PriceUnit",
                "What is the unit (meter, ton, bushel, microsecond, gradus, τρυβλίον, 五合枡, دونم or whatever); read-only for lines that originate in defined products",
                79
            )

            .AddBool("IsSubscription", "Is this a subscription product, sold in repeating intervals/amounts?")
            .AddString("SubscriptionUnit",
                "Either a List id to an id from a connector provided list, or, if the connection doesn’t support lists, a text with the actual subscription unit.", 254)
            .AddDouble("DefaultSubscriptionQuantity",
                "The default number of SubscriptionUnits to suggest when creating quote lines from this product"
            )
            .AddString("ItemNumber", "Line item number, NOR: «Postnummer». Specific numbers from some hierarchy, for instance “1.4.3.2P”. Typically used to sort the items in the quote by some standard way.", 79)
            .AddString("Url", "URL to product information web page.", 1023)
            .AddString("ProductCategoryKey", "Either a List id to an id from a connector provided list, or, if the connection doesn’t support lists, a text with the actual product category.", 254)
            .AddString("ProductFamilyKey", "Either a List id to an id from a connector provided list, or, if the connection doesn't support lists, a text with the actual product family.", 254)
            .AddString("ProductTypeKey", "Either a List id to an id from a connector provided list, or, if the connection doesn’t support lists, a text with the actual product type.", 254)

            .AddString("VATInfo", "A field for putting VATInfo you need to show in the final quoteDocument, like the VAT type that is used. Not used in any business logic in ZenreTix; available to document templates.", 254)

            .AddDouble("VAT", "Tax/VAT if available from ERP system. THIS IS A PERCENTAGE. " +
                "In the Zenretix product register, this field is available in the product admin GUI.")
            .AddDouble("UnitCost", "The cost price. Might not be given, use Decimal.MinValue to signal this.")
            .AddDouble("UnitMinimumPrice", "The minimum price this salesman can offer to his customer. This might be cost price if there is no policy. Might not be given, use Decimal.MinValue to signal this.")
            .AddDouble(
                "UnitListPrice",
                "(Basic Price, normal price, standard price.) This is the basic price from which the discount is computed from. The ListPrice will stay the same even when a larger amount is ordered."
            )

            .AddString("ExtraInfo",
                "Extra data (fields with labels). Shall be shown in the quoteline dialog. "
                + "Additional info that the ERP system would like to store and show in the user interface. "
                + "Information placed here is shown in the GUI if the “provide-extra-data” capability is true. "
                + "Different products can have different fields. It will not be possible to directly put info here into the quote document.",
                int.MaxValue
            )
            .AddBool("InAssortment",
                "True for products that should currently be offered, false when the product is discontinued and should not ordinarily be offered. When false the product no longer appears in search results.")

            .AddString("Supplier", "In ZenreTix, an id from the contact table, when saved as an ERP cache, the name of the supplier", 254)
            .AddString("SupplierCode", "Suppliers part code/number or other key-like field", 254)

            .AddString("Rights",
                "Field1=right&Field2=right, etc. of any fields that have non-standard field access rights. "
                + "Rights can be one of: N (=None or Hidden), R (=Read-only), W (=Writeable), M (=Mandatory). "
                + "The fields will mostly be from the Quoteline table, but some added fields that are conceptually part of the quoteline, like Image will also be possibly to set rights on. "
                + "Will be used by ZenreTix to control the user interface when showing the record.",
                256 * 8 - 1)
            .AddString("Rule", "The names of one or more calculation rules that are in effect for this line, comma-separated case-insensitive. Will NOT be used by ZenreTix.", 254)

            .AddString("extraField1", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)
            .AddString("extraField2", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)
            .AddString("extraField3", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)
            .AddString("extraField4", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)
            .AddString("extraField5", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)

            .AddRegisteredUpdated();
    }

    /// <summary>
    /// ProductCategory is built as a list table. Unlike Product, it lists no columns of its own;
    /// AddMDO supplies them. Its flags also differ: code generation uses MDOFlags.Server |
    /// MDOFlags.Symbolics where Product uses MDOFlags.Nothing, and replication uses InMemData with
    /// WithAssociates where Product uses InMemDataChanges. The Product column ProductCategoryKey is
    /// declared as a plain string, not through AddForeignKey, so no database-level link between the
    /// two tables is defined here.
    /// </summary>
    private void CreateTableProductCategory()
    {
        // Each flag argument combines values with bitwise OR, so removing one member of a pair,
        // such as WithAssociates, drops only that option and keeps the other. The legacy primary
        // key name productcategory_id and the names passed to SetFieldNames follow the same
        // pattern as Product, with the table name in place of product.
        CreateTable("ProductCategory", "List for the ProductCategory field of the Product table (Quote Management)")
            .TableProperties
            .CodeGeneration(MDOFlags.Server | MDOFlags.Symbolics, HDBFlags.NetTier_DataAccess | HDBFlags.CrmScript_DataObject)
            .TableProperties
            .Replication(ReplicationFlags.InMemData | ReplicationFlags.WithAssociates)
            .Legacy.PrimaryKey("productcategory_id", "Primary key")
            .Legacy.SetFieldNames("id", "ProductCategoryId")
            .Legacy.CSLang(true, "lang_element_none", "")

            .AddMDO()

            .AddRegisteredUpdated();
    }
}
