/*
 * Keeps a fixed base transform plus a stack of pushed transforms, and caches the product of the
 * pushed ones so that CurrentTransform needs only one multiplication.
 */
using System.Collections.Generic;

class TransformStack
{
  private TransformMatrix pushedTransform = TransformMatrix.Identity;

  private TransformMatrix baseTransform = TransformMatrix.Identity;

  private Stack<TransformMatrix> transforms = new Stack<TransformMatrix>();

  public TransformStack()
  {
    baseTransform = TransformMatrix.Identity;
  }

  public TransformStack(TransformMatrix baseTransform)
  {
    this.baseTransform = baseTransform;
  }

  public TransformMatrix CurrentTransform
  {
    get
    {
      if (transforms.Count == 0)
      {
        return baseTransform;
      }
      // The pushed product goes on the left of the base; with nothing pushed, the base is returned
      // alone.
      return pushedTransform * baseTransform;
    }
  }

  public void Push(TransformMatrix transform)
  {
    transforms.Push(transform);
    TransformMatrix combined = TransformMatrix.Identity;
    // Stack enumeration runs newest first, so the cache becomes newest * ... * oldest; Push and
    // Pop rebuild it in full each time.
    foreach (TransformMatrix item in transforms)
    {
      combined *= item;
    }
    pushedTransform = combined;
  }

  public void Pop()
  {
    // Popping an empty stack throws InvalidOperationException.
    transforms.Pop();
    TransformMatrix combined = TransformMatrix.Identity;
    foreach (TransformMatrix item in transforms)
    {
      combined *= item;
    }
    pushedTransform = combined;
  }

  public void Clear()
  {
    // The cached product is left unchanged; CurrentTransform ignores it once Count is zero.
    transforms.Clear();
  }
}
