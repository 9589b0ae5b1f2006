using System;

namespace ConfigEditor
{
	/// <summary>
	/// Delegate type declaration - used to notify interested parties in a data update operation.
	/// </summary>
	public delegate void DataUpdated();
}
