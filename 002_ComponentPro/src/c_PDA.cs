using System.Collections;
using System.Collections.Generic;
using System.Text;

internal class c_PDA : IEnumerable<c_RDA>, IEnumerable
{
    private readonly List<c_RDA> items;

    public c_RDA this[int index]
    {
        get
        {
            return items[index];
        }
    }

    public int c_CB
    {
        get
        {
            return items.Count;
        }
    }

    public c_PDA()
    {
        items = new List<c_RDA>();
    }

    public c_PDA(int capacity)
    {
        items = new List<c_RDA>(capacity);
    }

    public void c_VDA(c_RDA item)
    {
        items.Add(item);
    }

    public void c_VDA(ushort code, c_KEA form)
    {
        items.Add(new c_RDA(code, form));
    }

    public void c_VDA(ushort code)
    {
        items.Add(new c_RDA(code));
    }

    /// <summary>
    /// Each code is added with the default form c_UBB.
    /// </summary>
    public void c_WDA(IEnumerable<ushort> codes)
    {
        foreach (ushort item in codes)
        {
            c_VDA(item);
        }
    }

    public void c_WDA(IEnumerable<c_RDA> codes)
    {
        items.AddRange(codes);
    }

    public c_KEA c_YBB(int index)
    {
        return items[index].c_NEA;
    }

    public IEnumerator<c_RDA> GetEnumerator()
    {
        return items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return items.GetEnumerator();
    }

    /// <summary>
    /// Items are joined with single spaces. An empty collection throws, because items[0] is always
    /// read.
    /// </summary>
    public override string ToString()
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append(items[0]);
        for (int i = 1; i < items.Count; i++)
        {
            stringBuilder.Append(" ");
            stringBuilder.Append(items[i]);
        }

        return stringBuilder.ToString();
    }
}
