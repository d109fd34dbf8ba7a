/*
 * Declares the QuoteLine table for the ZenreTix80 dictionary step by running one fluent
 * CreateTable chain that sets table properties, legacy key naming and the column list. The table
 * holds a line's link to its QuoteAlternative, its ERP keys, quantities and ordering rank. It also
 * stores product details copied onto the line, price, discount and earning values, access rights,
 * rule names and five free extra fields. Nothing here computes or checks values. The calculation
 * rules exist only as the description strings recorded with each column.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Takes no input and returns nothing. Its whole effect is the single builder chain below,
        /// whose final result is discarded, so the table is defined only through the side effects
        /// of the CreateTable and Add calls. It has no access modifier, so it is private and can
        /// only be invoked from inside ZenreTix80, including the class's other partial files.
        /// </summary>
        void CreateTableQuoteLine()
        {
            // Each call returns the builder that the next call extends. Table-level settings
            // therefore come first: code generation flags combined with bitwise OR, replication
            // flags, the legacy primary key quoteline_id and the id/QuoteLineId field names.
            // Columns follow in listed order, ending with AddRegisteredUpdated. Only
            // QuoteAlternativeId is declared required; every other column passes no required
            // argument. String limits are 79, 254, 1023 or 2047 characters, and ExtraInfo is given
            // int.MaxValue. Money, quantity and percentage columns are doubles and Rank is an int,
            // so Quantity accepts 2.5 but ordering values must be whole numbers.
            CreateTable("QuoteLine", "One line in a QuoteAlternative. QuoteLines are mainly information copied from the Products provider. Products information is sometimes edited by the user before being included in the quote, so most information is duplicated from Product rather than referenced directly.").TableProperties.CodeGeneration(mdo: MDOFlags.None, hdb: HDBFlags.NewId | HDBFlags.FindByName).TableProperties.Replication(ReplicationFlags.ActiveCollector | ReplicationFlags.PassiveCollector).Legacy.PrimaryKey("quoteline_id", "Primary key").Legacy.SetFieldNames("id", "QuoteLineId").Legacy.CSLang()
                // QuoteLine fields ---------------------
                .AddString("ERPQuoteLineKey", "The foreign key to the quoteline in ERP system (if it has such a representation).", 254)
                .AddForeignKey("QuoteAlternativeId", "The alternative this line is part of, the conceptual Parent in CRM database.", "QuoteAlternative", required: true)
                .AddString("ERPProductKey", "Foreign key of product+pricelist this line is based on. Can be blank since the QuoteLine doesn’t have to be connected to a product.", 254)
                .AddEnum<QuoteStatus>("Status", "If there was a problem with for instance calculation, this field is set to warning or error. Typically shown as an icon. QuoteStatus is an enum with statuses: OK, OKWithInfo, Warning, Error.")
                .AddString("Reason", "If QuoteStatus is not OK, then this field contains a localized explanation that the user can be shown.", 2047)
                .AddDouble("Quantity", "How many units; this is a decimal field since you might want to offer fractional units (2.5kg, or 0.5PC).")
                .AddDouble("DeliveredQuantity", "How many units have been delivered - updated by ERP system.")
                .AddInt("Rank", "QuoteLines can be re-ordered, so we must track the ordering.")
                // Product info ----------------- These are stored redundantly because user may change them edit in this quote without changing and applying to pricelists ---------
                .AddString("Name", "The name of the product. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 254)
                .AddString("Description", "A longer description for the product. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 2047)
                .AddString("Code", "A value the salesmen use to quickly find the correct product. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 254)
                .AddString("QuantityUnit", "What is the unit (meter, ton, bushel, microsecond, gradus, τρυβλίον, 五合枡, دونم or whatever); Connector handles conversion relative to PriceUnit if they are different.", 79)
                .AddString("PriceUnit", "What is the unit (meter, ton, bushel, microsecond, gradus, τρυβλίον, 五合枡, دونم or whatever); read-only for lines that originate in defined products.", 79)
                .AddBool("IsSubscription", "Is this a subscription product, sold in repeating intervals/amounts?")
                .AddString("SubscriptionUnit", "Either a List id to an id from a connector provided list, or, if the connection doesn’t support lists, a text with the actual subscription unit.", 254)
                .AddDouble("SubscriptionQuantity", "The default number of SubscriptionUnits to suggest when creating quote lines from this product")
                .AddDateTime("SubscriptionStart", "Start date for subscription, as offered")
                .AddString("ItemNumber", "Norwegian: «Postnummer». Specific numbers from some hierarchy, for instance '1.4.3.2'. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 79)
                .AddString("Url", "A url to the product info. Can be empty. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 1023)
                .AddString("ProductCategoryKey", "Either a List id to an id from a connector provided list, or, if the connection doesn't support lists, a text. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 254)
                .AddString("ProductFamilyKey", "Either a List id to an id from a connector provided list, or, if the connection doesn't support lists, a text. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 254)
                .AddString("ProductTypeKey", "Either a List id to an id from a connector provided list, or, if the connection doesn't support lists, a text. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 254)
                .AddString("Supplier", "The name of the supplier. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 254)
                .AddString("SupplierCode", "The suppliers' code or part number for this product. Is stored here if the user changes the value from the product in the pricelist, or just enters a QuoteLine without a product link.", 254)
                .AddString("VATInfo", "Tax/VAT information, Extra info about VAT that the connector might insert, and the users might want to specify on the quote. The core CRM product has no business logic for this field, it is wholly up to connectors to use it.", 254)
                .AddDouble("VAT", "Tax/VAT - THIS IS A PERCENTAGE. The connector is responsible for populating this field; the percentage will be used to calculate VAT amounts available as merge fields in the document templates (but amounts are never stored in the database).")
                .AddDouble("UnitCost", "The cost price per unit for this product. May be filled in by connector if it has the Provide-Cost capability.")
                .AddDouble("UnitMinimumPrice", "The minimum price this line can be sold for (to limit discounting). Will come from the connector. List price per unit must exceed the minimum price per unit.")
                .AddDouble("UnitListPrice", "The standard list price; as given by ERP Connector, OR overridden by user")
                .AddString("ExtraInfo", "Extra information, supplied by QuoteConnector, used by a future dynamic GUI extension", int.MaxValue)
                .AddDouble("ERPDiscountPercent", "The discount the system calculates based on customer / quantity / whatever. Can be overrided by the salesman in the field 'DiscountPercent' or 'DiscountAmount'. Both fields ERPDiscountPercent and ERPDiscountAmount will be filled out. If UserValueOverride is set to ‘None’ then the value is copied to DiscountPercent. The Percentage is given in integer form, i.e. ‘12%’ is represented as ‘12’.")
                .AddDouble("ERPDiscountAmount", "The discount the system calculates based on customer / quantity / whatever. Can be overrided by the salesman in the field 'DiscountPercent' or 'DiscountAmount'. If UserValueOverride is set to ‘None’ then the value is copied to DiscountAmount. Both fields ERPDiscountPercent and ERPDiscountAmount will be filled out.")
                .AddDouble("DiscountPercent", "The discount for the line, in percent. Both ‘DiscountPercent’ and ‘DiscountAmount’ shall be filled out, but the UserValueOverride field must be set to the field the user actually changed last. If this field is filled out by the user, it overrides any discount suggested by the connector. If the user has not filled this in, the system will copy the ERP discount amount to this field. The Percentage is given in integer form, i.e. ‘12%’ is represented as ‘12’.")
                .AddDouble("DiscountAmount", "The discount for the line, in whatever currency the sale is in. Both ‘DiscountPercent’ and ‘DiscountAmount’ shall be filled out, but the UserValueOverride field must be set to the field the user actually changed last. If this field is filled out by the user, it overrides any discount suggested by the connector. If the user has not filled this in, the system will copy the ERP discount amount to this field.")
                .AddEnum<ValueOverride>("UserValueOverride", "Has the pre-calculated (from ERP) price information been overridden, and how. If the user has filled out the discountpercentage field, then the UserValueOverride field is set to OverridePercent. (The DiscountAmount, EarningPercent, EarningAmount and TotalPrice fields are calculated based on the DiscountPercent.)")
                .AddDouble("EarningPercent", "The earning, in percent. Both ‘EarningAmount and ‘EarningPercent shall be filled out, but the UserValueOverride field must be set to the field the user actually changed last. The Percentage is given in integer form, i.e. ‘12%’ is represented as ‘12’.")
                .AddDouble("EarningAmount", "The earning, in whatever currency the sale is in. Both ‘EarningAmount and ‘EarningPercent shall be filled out, but the UserValueOverride field must be set to the field the user actually changed last.")
                .AddDouble("TotalPrice", "TotalPrice  = SubTotal - DiscountAmount or TotalPrice = (UnitCost * Quantity) + EarningAmount, according to what the user changed last.")
                .AddString("Rights", "Field1=right&Field2=right, etc. of any fields that have non-standard field access rights. Rights can be one of: N (=None or Hidden), R (=Read-only), W (=Writeable), M (=Mandatory). The fields will mostly be from the Quoteline table, but some added fields that are conceptually part of the quoteline, like Image will also be possibly to set rights on. Will be used by ZenreTix to control the user interface when showing the record.", 2047)
                .AddString("Rule", "The names of one or more calculation rules that are in effect for this line, comma-separated case-insensitive", 254)
                .AddString("extraField1", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)
                .AddString("extraField2", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)
                .AddString("extraField3", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)
                .AddString("extraField4", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)
                .AddString("extraField5", "This a simple field for adding information that the Connector can provide, and that the qoute document need to display.", 1023)
                .AddRegisteredUpdated()
                ;


        }
    }
}
