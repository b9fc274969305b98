/*
 * Builds validation messages from ValidationResource templates and wraps them in
 * MoonlitValidationException. Each Format method fills a template's placeholders in argument
 * order; each Throw method calls its Format partner and returns the exception without throwing it,
 * so callers write throw Validator.ThrowNotfound(name).
 */
using Sysato.Sample.Resources;
using System;
using Moonlit;

namespace Sysato.Sample
{
    public class Validator
    {
        #region Used

        /// <summary>
        /// Returns rather than throws: calling it without throw has no effect.
        /// </summary>
        public static Exception ThrowUsed(string typeName, string value)
        {
            return new MoonlitValidationException(FormatUsed(typeName, value));
        }

        public static string FormatUsed(string typeName, string value)
        {
            // The Used template receives the type name as argument 0 and the value as argument 1.
            return string.Format(ValidationResource.Used, typeName, value);
        }

        #endregion Used

        #region Notfound

        public static Exception ThrowNotfound(string typeName)
        {
            return new MoonlitValidationException(FormatNotfound(typeName));
        }

        public static string FormatNotfound(string typeName)
        {
            return string.Format(ValidationResource.Notfound, typeName);
        }

        #endregion Notfound

        #region RequiredInput

        public static string FormatRequiredInput(string name)
        {
            return string.Format(ValidationResource.RequiredInput, name);
        }

        public static Exception ThrowRequiredInput(string name)
        {
            return new MoonlitValidationException(FormatRequiredInput(name));
        }

        #endregion RequiredInput

        #region LargeThen

        public static string FormatLargeThen(string name, object value)
        {
            // value is passed as object and formatted by string.Format using the current culture.
            return string.Format(ValidationResource.LargeThen, name, value);
        }

        public static Exception ThrowLargeThen(string name, object value)
        {
            return new MoonlitValidationException(FormatLargeThen(name, value));
        }

        #endregion LargeThen

        #region Compare

        public static string FormatCompareLargeThen(string name1, string name2)
        {
            // name1 fills the template's first placeholder and name2 the second, so the order of
            // the arguments matters.
            return string.Format(ValidationResource.CompareLargeThen, name1, name2);
        }

        public static Exception ThrowCompareLargeThen(string name, string name2)
        {
            return new MoonlitValidationException(FormatCompareLargeThen(name, name2));
        }

        public static string FormatCompareLessThen(string name1, string name2)
        {
            return string.Format(ValidationResource.CompareLessThen, name1, name2);
        }

        public static Exception ThrowCompareLessThen(string name, string name2)
        {
            return new MoonlitValidationException(FormatCompareLessThen(name, name2));
        }

        #endregion Compare
    }
}
