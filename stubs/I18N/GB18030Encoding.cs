// Stand-in for Mono's I18N.CJK GB18030Encoding: the GB18030 code page, handed on to .NET's code-pages provider.
using System.Text;

namespace I18N.CJK
{
	/// <summary>
	/// Encodes and decodes GB18030 by passing each count and conversion call to the code-pages
	/// provider's encoding.
	/// </summary>
	public class GB18030Encoding : Encoding
	{
		static readonly Encoding gb18030 = CodePagesEncodingProvider.Instance.GetEncoding(54936);

		public GB18030Encoding() : base(54936) { }

		public override int GetByteCount(char[] chars, int index, int count) { return gb18030.GetByteCount(chars, index, count); }
		public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex) { return gb18030.GetBytes(chars, charIndex, charCount, bytes, byteIndex); }
		public override int GetCharCount(byte[] bytes, int index, int count) { return gb18030.GetCharCount(bytes, index, count); }
		public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex) { return gb18030.GetChars(bytes, byteIndex, byteCount, chars, charIndex); }
		public override int GetMaxByteCount(int charCount) { return gb18030.GetMaxByteCount(charCount); }
		public override int GetMaxCharCount(int byteCount) { return gb18030.GetMaxCharCount(byteCount); }
	}
}
