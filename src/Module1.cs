/*
 * Stand-in: the program's own Module1 reads strings that it hides from a reader. This stand-in
 * decodes nothing; SERT hands its text back as given, so the settings read through it keep their
 * hidden text.
 */
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}
