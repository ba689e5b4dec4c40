/*
 * Keeps glyphs in insertion order in a List. It exposes read access by index, a count, per-item
 * form lookup, enumeration and a space-joined text form. Items can only be appended; nothing is
 * removed or replaced.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;

internal class ShapedGlyphList : IEnumerable<ShapedGlyph>, IEnumerable
{
    private readonly List<ShapedGlyph> items;

    /// <summary>
    /// An out-of-range index throws ArgumentOutOfRangeException from the underlying List.
    /// </summary>
    public ShapedGlyph this[int index]
    {
        get
        {
            return items[index];
        }
    }

    public int ItemCount
    {
        get
        {
            return items.Count;
        }
    }

    public ShapedGlyphList()
    {
        items = new List<ShapedGlyph>();
    }

    public ShapedGlyphList(int capacity)
    {
        items = new List<ShapedGlyph>(capacity);
    }

    public void AddElement(ShapedGlyph item)
    {
        items.Add(item);
    }

    public void AddElement(ushort code, GlyphForm form)
    {
        items.Add(new ShapedGlyph(code, form));
    }

    public void AddElement(ushort code)
    {
        items.Add(new ShapedGlyph(code));
    }

    /// <summary>
    /// Each code is added with the default form Undetermined.
    /// </summary>
    public void AddElements(IEnumerable<ushort> codes)
    {
        foreach (ushort item in codes)
        {
            AddElement(item);
        }
    }

    /// <summary>
    /// Items are appended in the sequence's order, and an empty sequence adds nothing.
    /// </summary>
    public void AddElements(IEnumerable<ShapedGlyph> codes)
    {
        items.AddRange(codes);
    }

    public GlyphForm GetFormAt(int index)
    {
        return items[index].ContextualForm;
    }

    /// <summary>
    /// Enumeration uses the List's enumerator, so adding items while enumerating throws
    /// InvalidOperationException.
    /// </summary>
    public IEnumerator<ShapedGlyph> GetEnumerator()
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
