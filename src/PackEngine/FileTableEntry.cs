namespace gShopEditor.PackEngine
{
	/// <summary>
	/// One entry of a packed archive's file table.
	/// </summary>
	public class FileTableEntry
	{
	}
}
