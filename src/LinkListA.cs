/// <summary>
/// Holds "A" to "Z" in a closed 26-node ring and maps an uppercase letter to the one 13 nodes
/// further on. addatback grows the open list during construction, after which the tail is joined to
/// head. ende then walks that ring, wrapping past "Z" and stopping once it returns to head.
/// </summary>
class LinkListA
{
    public Node head;

    public unsafe LinkListA()
    {
        Node temp;
        int i;
        string a = null;
        temp = null;
        head = null;
        a = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        i = 0;
        while (i < a.Length)
        {
            char b = a[i];
            this.addatback(b.ToString());
            i = i + 1;
        }
        // Closing the ring here lets ende step past "Z" back to "A" instead of reaching null.
        temp = head;
        while (temp.next != null)
        {
            temp = temp.next;
        }
        temp.next = head;
    }

    public void addatback(string val)
    {
        Node temp;
        Node newnode = null;
        temp = null;
        newnode = new Node();
        newnode.data = val;
        temp = head;
        // The first letter becomes head; each later one is linked after the current tail.
        if (temp == null)
        {
            head = newnode;
        }
        else
        {
            while (temp.next != null)
            {
                temp = temp.next;
            }
            temp.next = newnode;
        }
    }

    /// <summary>
    /// Finds the node holding val and returns the letter thirteen nodes on, as an ANSI string the
    /// caller must release with Marshal.FreeHGlobal; null when no node of the ring holds val.
    /// </summary>
    public unsafe sbyte* ende(string val)
    {
        sbyte* a = null;
        Node temp = null;
        temp = head;
        while (temp != null)
        {
            if (temp.data == val)
            {
                int n = 0;
                // Thirteen steps: "B" at position 1 reaches 14, "O", and "O" wraps to 27 mod 26 =
                // 1, back to "B".
                while (n < 13)
                {
                    temp = temp.next;
                    n = n + 1;
                }
                a = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(temp.data);
                break;
            }
            temp = temp.next;
            // A full lap with no match leaves a null.
            if (temp == head)
            {
                break;
            }
        }
        return a;
    }
}
