/*
 * Walks a binary tree of ECIntensityValue nodes level by level. Each MoveNext steps to the next
 * node at the same depth, or, from the rightmost node, to the leftmost node one level deeper.
 */
namespace TELLERA.PMU
{
	internal class ECIntensityValueWalker
	{
		public ECIntensityValueWalker()
		{
			Current = new ECIntensityValue(null, 128, 1);
		}

		public ECIntensityValue Current { get; set; }

		public void MoveNext()
		{
			if (Current.Parent == null)
			{
				Current = Current.ChildA;
				return;
			}

			if (ReferenceEquals(Current.Parent.ChildA, Current))
			{
				Current = Current.Parent.ChildB;
				return;
			}

			int lintStep = 1;

			Current = Current.Parent;

			while (Current.Parent != null && ReferenceEquals(Current, Current.Parent.ChildB))
			{
				Current = Current.Parent;
				lintStep++;
			}

			// Reaching the root means the node was rightmost, so the extra step descends one level
			// further.
			if (Current.Parent != null)
				Current = Current.Parent.ChildB;
			else lintStep++;

			for (int i = 0; i < lintStep; i++)
				Current = Current.ChildA;
		}
	}
}
