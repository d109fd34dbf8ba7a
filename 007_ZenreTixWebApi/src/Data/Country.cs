/*
 * Holds a country's names, its two- and three-letter ISO codes, its dialling, zip and domain
 * prefixes, its org-number text, its address layout ids and its ordering data. Every member is a
 * plain settable property on a Carrier subclass, so nothing checks the length of the ISO codes or
 * that the ids point to anything.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class Country: Carrier
    {
        
        public virtual System.Int32 CountryId { get; set; }
        
        public virtual System.String Name { get; set; }
        
        /// <summary>
        /// The currency is held as a bare integer id, not as a currency object, and it defaults to
        /// 0.
        /// </summary>
        public virtual System.Int32 CurrencyId { get; set; }
        
        public virtual System.String EnglishName { get; set; }
        
        public virtual System.String TwoLetterISOCountry { get; set; }
        
        public virtual System.String ThreeLetterISOCountry { get; set; }
        
        public virtual System.String ImageDescription { get; set; }
        
        public virtual System.String OrgNrText { get; set; }
        
        public virtual System.String InterAreaPrefix { get; set; }
        
        public virtual System.String DialInPrefix { get; set; }
        
        public virtual System.String ZipPrefix { get; set; }
        
        public virtual System.String DomainName { get; set; }
        
        /// <summary>
        /// Three layout ids sit side by side, and this class does not pick between them; it only
        /// stores each one as an integer.
        /// </summary>
        public virtual System.Int32 AddressLayoutId { get; set; }
        
        public virtual System.Int32 DomesticAddressLayoutId { get; set; }
        
        public virtual System.Int32 ForeignAddressLayoutId { get; set; }
        
        public virtual System.Int16 Rank { get; set; }
        
        public virtual System.String Tooltip { get; set; }
        
        public virtual System.Boolean Deleted { get; set; }
    }
}
