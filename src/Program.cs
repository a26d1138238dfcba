class Program
{
    /// <summary>
    /// Reads standard input line by line until it ends and writes each line in its ROT13 form:
    /// each letter goes thirteen places on, every other character stays as it is.
    /// </summary>
    static unsafe void Main()
    {
        LinkList lower;
        LinkListA upper;
        string line = null;
        string result = null;
        sbyte* letter = null;
        int i;
        char c;
        lower = new LinkList();
        upper = new LinkListA();
        line = System.Console.ReadLine();
        while (line != null)
        {
            result = "";
            i = 0;
            while (i < line.Length)
            {
                c = line[i];
                letter = null;
                if (c >= 'a' && c <= 'z')
                {
                    letter = lower.ende(c.ToString());
                }
                if (c >= 'A' && c <= 'Z')
                {
                    letter = upper.ende(c.ToString());
                }
                if (letter == null)
                {
                    result = result + c;
                }
                else
                {
                    result = result + System.Runtime.InteropServices.Marshal.PtrToStringAnsi((System.IntPtr)letter);
                    System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)letter);
                }
                i = i + 1;
            }
            System.Console.WriteLine(result);
            line = System.Console.ReadLine();
        }
    }
}
