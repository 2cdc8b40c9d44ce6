using System;

namespace CustomControls.OS
{
    /// <summary>
    /// Names the author of a type, as clTypes.cs marks its enums.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class AuthorAttribute : Attribute
    {
        public string Naam { get; }

        public AuthorAttribute(string naam)
        {
            Naam = naam;
        }
    }
}
