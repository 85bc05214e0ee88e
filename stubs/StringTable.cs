// Stand-in for the program's hidden string table. The real table is not part of these sources and
// stays hidden: every key reads back as its own number, nothing is decoded, no key has plain text.
public static class StringTable
{
    public static string Get(int key)
    {
        return key.ToString();
    }

    public static string GetString(int key)
    {
        return Get(key);
    }

    public static string pw(int key)
    {
        return Get(key);
    }
}
