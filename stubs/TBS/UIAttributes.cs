// Stand-in for the maker's framework (TBS.UI.Attributes): the attributes that describe how the UI shows
// controllers and view models. They carry their values; no view engine reads them here.
using System;

namespace TBS.UI.Attributes
{
    public enum UIWebSourceType
    {
        Html
    }

    /// <summary>Names and images of the members come from the given resource class.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UIDisplayAttribute : Attribute
    {
        public Type ResourceType { get; }

        public UIDisplayAttribute(Type resourceType)
        {
            ResourceType = resourceType;
        }
    }

    public class UIBrowsableAttribute : Attribute
    {
        public bool Browsable { get; }

        public UIBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }
    }

    /// <summary>The member takes part in the view's layout.</summary>
    public class UILayoutAttribute : Attribute
    {
    }

    public class UIWebSourceAttribute : Attribute
    {
        public UIWebSourceType SourceType { get; }

        public UIWebSourceAttribute(UIWebSourceType sourceType)
        {
            SourceType = sourceType;
        }
    }
}
