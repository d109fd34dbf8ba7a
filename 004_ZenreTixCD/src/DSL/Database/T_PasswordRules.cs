/*
 * Names the password_rules table and its columns as compile-time string constants.
 */
using System;
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PasswordRules
    {
        public const string _Table = "password_rules";

        public const string PasswordRulesId = "id";
        public const string Flags = "flags";
        /// <summary>
        /// The five count columns that follow all share the min_ prefix in their values.
        /// </summary>
        public const string MinCharacters = "min_characters";
        public const string MinNumbers = "min_numbers";
        public const string MinLowercase = "min_lowercase";
        public const string MinUppercase = "min_uppercase";
        public const string MinSpecial = "min_special";

    } // End class
} // End namespace
