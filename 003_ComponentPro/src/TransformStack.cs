using System.Collections.Generic;

class TransformStack
{
  private c_PJ pushedTransform = c_PJ.c_JM;

  private c_PJ baseTransform = c_PJ.c_JM;

  private Stack<c_PJ> transforms = new Stack<c_PJ>();

  public TransformStack()
  {
    baseTransform = c_PJ.c_JM;
  }

  public TransformStack(c_PJ baseTransform)
  {
    this.baseTransform = baseTransform;
  }

  public c_PJ CurrentTransform
  {
    get
    {
      // The count check matters because Clear does not reset pushedTransform.
      if (transforms.Count == 0)
      {
        return baseTransform;
      }
      return pushedTransform * baseTransform;
    }
  }

  public void Push(c_PJ transform)
  {
    transforms.Push(transform);
    c_PJ combined = c_PJ.c_JM;
    // Stack enumerates newest first, so the product is newest × … × oldest.
    foreach (c_PJ item in transforms)
    {
      combined *= item;
    }
    pushedTransform = combined;
  }

  public void Pop()
  {
    // Throws InvalidOperationException when nothing has been pushed.
    transforms.Pop();
    c_PJ combined = c_PJ.c_JM;
    foreach (c_PJ item in transforms)
    {
      combined *= item;
    }
    pushedTransform = combined;
  }

  public void Clear()
  {
    transforms.Clear();
  }
}
