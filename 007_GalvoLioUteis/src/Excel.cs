/*
 * Keeps Missing.Value, the reflection marker for omitted optional arguments.
 */
namespace GalvoLio.Uteis
{
    using System.Reflection;

    public class Excel
    {
        private object missing = Missing.Value;
    }
}
