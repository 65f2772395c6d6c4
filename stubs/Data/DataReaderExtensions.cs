// Replacement for .NET's System.Data.DataReaderExtensions (reading a column by its name), which
// net48 does not have: only the members Class_SQLHelper calls.
namespace System.Data
{
    public static class DataReaderExtensions
    {
        public static bool IsDBNull(this IDataRecord reader, string name)
        {
            return reader.IsDBNull(reader.GetOrdinal(name));
        }

        public static int GetInt32(this IDataRecord reader, string name)
        {
            return reader.GetInt32(reader.GetOrdinal(name));
        }

        public static float GetFloat(this IDataRecord reader, string name)
        {
            return reader.GetFloat(reader.GetOrdinal(name));
        }

        public static string GetString(this IDataRecord reader, string name)
        {
            return reader.GetString(reader.GetOrdinal(name));
        }
    }
}
