/*
 * Provides a tolerant enum parser and the fixed cycle of idea modes, Photo to Draw to Write and
 * back to Photo, which gives each mode a next and a previous neighbour.
 */
using System;

using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Extensions
{
    public static class EnumExtensions
    {
        public static T Parse<T>(this string toParse, bool ignoreCase)
        {
            try
            {
                // Any failure, such as a null string, an unknown name or a T that is not an enum,
                // is caught and gives default(T), the zero value, which may not be a named member.
                return (T) Enum.Parse(typeof (T), toParse, ignoreCase);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        public static IdeaTypeModes DetermineModes(this IdeaType ideaTypeBase)
        {
            if (ideaTypeBase == IdeaType.Photo)
                return new IdeaTypeModes
                {
                    Current = IdeaType.Photo,
                    Next = IdeaType.Draw,
                    Previous = IdeaType.Write
                };
            else if (ideaTypeBase == IdeaType.Draw)
                return new IdeaTypeModes
                {
                    Current = IdeaType.Draw,
                    Next = IdeaType.Write,
                    Previous = IdeaType.Photo
                };
            else if (ideaTypeBase == IdeaType.Write)
                return new IdeaTypeModes
                {
                    Current = IdeaType.Write,
                    Next = IdeaType.Photo,
                    Previous = IdeaType.Draw
                };
            // Any value other than the three modes gives null.
            return null;
        }
    }

    public class IdeaTypeModes
    {
        public IdeaType Previous { get; set; }
        public IdeaType Current { get; set; }
        public IdeaType Next { get; set; }
    }
}
