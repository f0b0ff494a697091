/*
 * Guard extension methods that throw ArgumentNullException when a reference is null, a nullable
 * struct has no value, an object array is null or holds a null element, or a string is null, empty
 * or whitespace. Each public overload first swaps a null or whitespace name or message for a
 * static default. On failure it hands off to one of two private throw helpers, so every failure
 * surfaces as ArgumentNullException. On success it returns without any effect.
 */
using System;

namespace NullCheckExtensionMethods
{
    public static class Extension
    {
        /// <summary>
        /// Default message for the string overloads only; the other overloads fall back to
        /// defaultExceptionMessage or to the framework's own text.
        /// </summary>
        private static string nullStringExceptionMsg = "String value cannot be null , empty or whitespace.";
        private static string defaultExceptionMessage = "Value cannot be null.";
        /// <summary>
        /// Reported as ParamName whenever no name, or a null or whitespace name, is given; for
        /// example a null object checked with VerifyNotNull("  ") reports Unknown.
        /// </summary>
        private static string defaultParameterName="Unknown";

        /// <summary>
        /// The class constraint keeps this overload from binding to nullable structs, which go to
        /// the T? overloads below; with no name it reports the default name and the framework's
        /// default message.
        /// </summary>
        public static void VerifyNotNull<T>(this T obj) where T : class
        {  
            if (obj == null)
            {
                ThrowArgumentNullException(ref defaultParameterName);
            }
        }

        public static void VerifyNotNull<T>(this T obj,string paramName) where T : class
        {
            // A blank name is replaced rather than rejected, so this line itself never throws.
            paramName = string.IsNullOrWhiteSpace(paramName) ? defaultParameterName : paramName;
           
            if (obj == null)
            {
                ThrowArgumentNullException(ref paramName);
            }
        }

        public static void VerifyNotNull<T>(this T obj, string paramName, string message) where T : class
        {
            paramName = string.IsNullOrWhiteSpace(paramName) ? defaultParameterName : paramName;

            // A blank message falls back to defaultExceptionMessage only in the three-argument
            // class and nullable overloads; the two-argument ones let ArgumentNullException supply
            // its own text.
            message = string.IsNullOrWhiteSpace(message) ? defaultExceptionMessage : message;

            if (obj == null)
            {
                ThrowArgumentNullException(ref paramName, ref message);
            }
        }

        /// <summary>
        /// Checks HasValue rather than the wrapped value, so a nullable holding any value, zero
        /// included, passes.
        /// </summary>
        public static void VerifyNotNull<T>(this T? obj) where T : struct
        {
            if (!obj.HasValue)
                ThrowArgumentNullException(ref defaultParameterName);
        }

        public static void VerifyNotNull<T>(this T? obj,string paramName) where T : struct
        {
            paramName = string.IsNullOrWhiteSpace(paramName) ? defaultParameterName : paramName;

            if (!obj.HasValue)
                ThrowArgumentNullException(ref paramName);
        }

        public static void VerifyNotNull<T>(this T? obj, string paramName, string message) where T : struct
        {
            paramName = string.IsNullOrWhiteSpace(paramName) ? defaultParameterName : paramName;
            message = string.IsNullOrWhiteSpace(message) ? defaultExceptionMessage : message;

            if (!obj.HasValue)
                ThrowArgumentNullException(ref paramName,ref message);
        }

        public static void VerifyNotNull(this object[] objects)
        {
            // A null array throws here, before the loop would dereference it; an empty array
            // passes because the loop finds nothing.
            if (objects == null)
                ThrowArgumentNullException(ref defaultParameterName, ref defaultExceptionMessage);

            foreach (object obj in objects)
            {
                if (obj == null)
                {
                    // The first null element throws with the default name and message, so the
                    // exception does not say which index failed.
                    ThrowArgumentNullException(ref defaultParameterName, ref defaultExceptionMessage);
                }
               
            }
        }

        public static void VerifyNotNull(this string stringObj)
        {  
            // Whitespace-only input counts as a failure, but text with leading or trailing spaces,
            // such as " 123", passes.
            if (string.IsNullOrWhiteSpace(stringObj))
            {                
                    ThrowArgumentNullException(ref defaultParameterName, ref nullStringExceptionMsg);               
            }
        }
        public static void VerifyNotNull(this string stringObj, string paramName)
        {
            paramName = string.IsNullOrWhiteSpace(paramName) ? defaultParameterName : paramName;

            if (string.IsNullOrWhiteSpace(stringObj))
            {
                ThrowArgumentNullException(ref paramName, ref nullStringExceptionMsg);
            }
        }
        public static void VerifyNotNull(this string stringObj, string paramName, string message)
        {
            paramName = string.IsNullOrWhiteSpace(paramName) ? defaultParameterName : paramName;
            // A blank message falls back to the string-specific text, not to
            // defaultExceptionMessage.
            message = string.IsNullOrWhiteSpace(message) ? nullStringExceptionMsg : message;

            if (string.IsNullOrWhiteSpace(stringObj))
            {
                ThrowArgumentNullException(ref paramName, ref message);
            }
        }

        private static void ThrowArgumentNullException(ref string paramName)
        {
            throw new ArgumentNullException(paramName);
        }

        private static void ThrowArgumentNullException(ref string paramName,ref string message)
        {
            // ArgumentNullException appends parameter information to the given message, so its
            // Message starts with the text passed in but does not equal it.
            throw new ArgumentNullException(paramName, message);
        }

    }
}
