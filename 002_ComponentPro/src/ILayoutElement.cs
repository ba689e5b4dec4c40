/*
 * Describes a layout node with an index, style, position, size, bounds, element kind and child
 * elements. It also provides the bounds computed for a given position and a Clone method.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ComponentPro.Drawing;

internal interface ILayoutElement
{
  int Index { get; set; }

  LayoutStyle Style { get; set; }

  bool IsEmpty { get; }

  LayoutPosition Position { get; set; }

  Size Size { get; set; }

  Rect Bounds { get; set; }

  LayoutElementType ElementType { get; }

  IEnumerable<ILayoutElement> Children { get; }

  Rect GetBounds(LayoutPosition position);

  ILayoutElement Clone();
}
