/// <summary>
/// One ring link: data holds a letter, next the following node.
/// </summary>
internal class Node
{
    public Node next;
    public string data;

    public Node()
    {
        next = null;
    }
}
