/*
 * Plain data holder for a package's header values: entry count, file table offset, size,
 * compressed size, the table entries array and a folders Hashtable. Each property only reads or
 * writes its backing field, with no checks.
 */
using System.Collections;

namespace gShopEditor.PackEngine
{
	public class PackageInfo
	{
		private uint _entryCount;
		private uint _fileTableOffset;
		private FileTableEntry[] _tableEntries;
		/// <summary>
		/// Non-generic Hashtable, so keys and values come back as object and need casts.
		/// </summary>
		private Hashtable _folders;
		private uint _size;
		private uint _compressedSize;

		public uint EntryCount
		{
			get { return this._entryCount; }
			set { this._entryCount = value; }
		}
		public uint FileTableOffset
		{
			get { return this._fileTableOffset; }
			set { this._fileTableOffset = value; }
		}
		public FileTableEntry[] TableEntries
		{
			get { return this._tableEntries; }
			set { this._tableEntries = value; }
		}
		public Hashtable Folders
		{
			get { return this._folders; }
			set { this._folders = value; }
		}
		public uint Size
		{
			get { return this._size; }
			set { this._size = value; }
		}
		public uint CompressedSize
		{
			get { return this._compressedSize; }
			set { this._compressedSize = value; }
		}
	}
}
