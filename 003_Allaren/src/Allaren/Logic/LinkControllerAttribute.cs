/*
 * Marks a class with a normalized link address: backslashes become slashes, and a leading and a
 * trailing slash are added.
 */
using System;

namespace Allaren.Logic
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LinkControllerAttribute : Attribute
    {
        private const string InvalidControllerName = "Invalid controller area/name.";

        public string Address { get; private set; }

        public LinkControllerAttribute(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                throw new ArgumentNullException("address");

            address = address.Replace("\\", "/");

            if (!address.StartsWith("/"))
                address = "/" + address;

            //validate
            var hasAnyChar = true;
            // hasAnyChar starts true so that the leading slash passes; each later slash needs a
            // letter or digit since the previous slash. Any character other than a letter, digit
            // or slash throws.
            foreach (char ch in address)
            {
                if (char.IsLetterOrDigit(ch))
                    hasAnyChar = true;
                else if (ch == '/')
                {
                    if (hasAnyChar)
                        hasAnyChar = false;
                    else
                        throw new ArgumentException(InvalidControllerName);
                }
                else
                    throw new ArgumentException(InvalidControllerName);
            }

            // A trailing slash in the input leaves hasAnyChar false and throws, as does "/" alone.
            // For example, "Area\Name" becomes "/Area/Name/", while "a//b" and "a/" throw.
            if (!hasAnyChar)
                throw new ArgumentException(InvalidControllerName);

            //make sure it ends with "/"
            if (!address.EndsWith("/"))
                address += "/";

            Address = address;
        }
    }
}
