using System;
using System.ComponentModel;

internal partial class Module1
{
	/// <summary>
	/// Roots the component in a new native handle slot and returns the slot's address as the
	/// handle; bdn frees it again.
	/// </summary>
	internal static unsafe int bdm(IComponent Root)
	{
		ft* root = (ft*)@new(sizeof(int));
		if (root == null)
			return 0;

		ComponentRootCreate(root, Root);
		return (int)root;
	}

	internal static unsafe void bdn(int RootHandle)
	{
		ft* root = (ft*)RootHandle;
		if (root == null)
			return;

		ComponentRootFree(root);
		delete(root);
	}
}
