/*
 * Shows verification results in a TreeList as category nodes, each holding one node per failed
 * verification with its non-Ok messages below. Start clears the tree, Print appends one
 * verification, and End prunes empty nodes. Icons come from an image list whose order must match
 * the index mapping used for results.
 */
using TalsaFen.Solar;
using TalsaFen.SolarApplication.Properties;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using System;

namespace TalsaFen.SolarApplication.Verifications
{
	/// <summary>
	/// Output of verifications on TreeList
	/// </summary>
	public class VrOutputOnTreeList : VrOutput
	{
		private TreeList verifyList;
		private ImageList Images = new ImageList();

		public VrOutputOnTreeList(TreeList lst)
		{
			verifyList = lst;

			// Image order is Ok, Error, Warning, matching indexes 0, 1 and 2 in
			// ImageIndexFromResult and ResultFromImageIndex.
			verifyList.SelectImageList = Images;
			Images.Images.Add(Resources.Ok1);
			Images.Images.Add(Resources.Error);
			Images.Images.Add(Resources.Warning1);
		}

		public override void Start()
		{
			verifyList.ClearNodes();
		}

		/// <summary>
		/// Any value not listed also gives -1, the no-image index.
		/// </summary>
		private int ImageIndexFromResult(VrResult result)
		{
			int i = -1;

			switch (result)
			{
				case VrResult.Ok : { i = 0; break; }
				case VrResult.Error : { i = 1; break; }
				case VrResult.Warning : { i = 2; break; }
				case VrResult.None : { i = -1; break; }
			}
			return i;
		}

		private VrResult ResultFromImageIndex(int index)
		{
			VrResult r = VrResult.None;

			switch (index)
			{
				case 0  : { r = VrResult.Ok; break; }
				case 1 : { r = VrResult.Error; break; }
				case 2 : { r = VrResult.Warning; break; }
				case -1 : { r = VrResult.None; break; }
			}
			return r;
		}

		/// <summary>
		/// Matches the first column case-insensitively in the current culture; if several roots
		/// match, the last one wins. New roots get index -1, which ResultFromImageIndex reads back
		/// as None.
		/// </summary>
		private TreeListNode GetCategoryNode(string name)
		{
			TreeListNode root = null;
			for (int i = 0; i < verifyList.Nodes.Count; i++)
			{
				if (verifyList.Nodes[i].GetValue(0).ToString().Equals(name, StringComparison.CurrentCultureIgnoreCase))
					root = verifyList.Nodes[i];
			}

			if (root == null)
			{
				// create a new root
				root = verifyList.AppendNode(new object[] { name }, null);
				root.ImageIndex = -1;
				root.SelectImageIndex = -1;
			}
			return root;
		}

		public override void Print(Verify v, VrResult result)
		{
			// Verifications whose overall result is Ok add nothing to the tree.
			if (result != VrResult.Ok)
			{
				// evaluate if root exist or create a new root
				TreeListNode root = GetCategoryNode(v.Category);

				// create the root for verification
				TreeListNode n = verifyList.AppendNode(new object[] { v.Description }, root);
				n.ImageIndex = ImageIndexFromResult(result);
				n.SelectImageIndex = ImageIndexFromResult(result);

				for (int i = 0; i < v.Messages.Count; i++)
				{
					VrInfo msg = (VrInfo)(v.Messages[i]);

					// modify the output on the basis of the Filter defined
					if (Filter == VrOutputFilter.All ||
						(Filter == VrOutputFilter.Ok && msg.Status == VrResult.Ok) ||
						(Filter == VrOutputFilter.Errors && msg.Status == VrResult.Error) ||
						(Filter == VrOutputFilter.Warnings && msg.Status == VrResult.Warning))
					{
						// Messages with Ok status never get a node, so under the Ok filter a
						// verification ends up with no children and End removes it.
						if (msg.Status != VrResult.Ok)
						{
							string node;
							if (msg.RefElement != null)
								node = msg.RefElement.Name + ": " + msg.Message;
							else
								node = msg.Message;

							TreeListNode inode = verifyList.AppendNode(new object[] { node }, n);
							inode.ImageIndex = ImageIndexFromResult(msg.Status);
							inode.SelectImageIndex = ImageIndexFromResult(msg.Status);
							// Tag keeps the referenced element, possibly null, on the message
							// node.
							inode.Tag = msg.RefElement;
						}
					}
				}

				// expand and show verify results
				if (result != VrResult.Ok)
				{
					root.Expanded = true;
					n.Expanded = true;
				}

				// set new icon to root verification
				VrResult rootres = ResultFromImageIndex(root.ImageIndex);
				int rootind = ImageIndexFromResult(Verify.HeavyResults(rootres, result));
				root.ImageIndex = rootind;
				root.SelectImageIndex = rootind;
			}
		}

		public override void End()
		{
			// remove empty node
			TreeListNode nn;
			// The next node is read before any removal so the walk can continue past a removed
			// node; this pass drops category nodes without children.
			for (TreeListNode n = verifyList.Nodes.FirstNode; n != null; n = nn)
			{
				nn = n.NextNode;
				if (n.Nodes.Count == 0)
					verifyList.Nodes.Remove(n);
			}

			foreach (TreeListNode root in verifyList.Nodes)
			{
				// Drops verification nodes whose messages were all filtered out.
				for (TreeListNode n = root.Nodes.FirstNode; n != null; n = nn)
				{
					nn = n.NextNode;
					if (n.Nodes.Count == 0)
						root.Nodes.Remove(n);
				}
			}

			// remove empty root
			foreach (TreeListNode root in verifyList.Nodes)
			{
				// Roots emptied by the previous pass are hidden rather than removed.
				if (root.Nodes.Count == 0)
					root.Visible = false;
			}
		}
	}
}
