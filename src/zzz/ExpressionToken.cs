/*
 * Splits an expression string into a flat list of tokens in one left-to-right pass, then offers a
 * forward-only cursor over them. CreateTokens runs a small state machine. In the normal state,
 * characters are grouped by the category _GetTokenType gives them. Inside a quoted string, every
 * character, including both quotes, goes into one StringConst token, and backslash escapes are
 * decoded on the spot. Each token builds its text in Buffer; after the pass, every Buffer is
 * turned into Text and dropped. MoveNext, Current and NextToken then walk the list through
 * _CurrentIndex, which starts before the first token.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RenraNia.Writer.Expression;
using RenraNia.CSharpWriter.Expression;
using RenraNia.Expression;
using RenraNia.Writer.Dom;

using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Data;

namespace zzz
{
/// <summary>
/// One token. Buffer collects characters while the list is being built and is set to null
/// afterwards, so once CreateTokens returns only Text holds the value.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
internal class ExpressionToken
{//词法单元对象 (Lexcial token)
	#region 字段和属性
	/// <summary>
	/// 正在构造的单词文本
	/// </summary>
	public StringBuilder Buffer = new StringBuilder () ;
	/// <summary>
	/// 单词的类型
	/// </summary>
	public z0ZzZzpfj TokenType = z0ZzZzpfj.None;
	/// <summary>
	/// 单词的最终文本值
	/// </summary>
	public string Text = null;
	#endregion

	public ExpressionToken()
	{//构造函数(Constructor)
	}
	public override string ToString()
	{
		// Gives the type name, a separator string and the text, which is useful when reading
		// tokens in a debugger or log.
		return TokenType.ToString() + z0ZzZzkdf.z0ask + Text;
	}
}
/// <summary>
/// The constructor fills the list, so a new instance is already tokenized; a null or empty source
/// leaves it empty.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
internal class ExpressionTokenList : System.Collections.Generic.List<ExpressionToken>
{//词法单元序列(Lexical tokens)
	public ExpressionTokenList( string src ) 
	{//构造函数(Constructor)
		this.CreateTokens( src );
	}
	/// <summary>
	/// Returns length characters from index only when they end before the last character of src,
	/// that is index + length &lt; src.Length; otherwise returns null, which the escape branches
	/// turn into an exception.
	/// </summary>
	private string _SubString( string src , int index , int length )
	{//取得剩余的部分(Remain part of string)
		if( index < src.Length - length )
		{
			string result = src.Substring( index , length );
			return result ; 
		}
		return null ; 
	}
	/// <summary>
	/// 创建词素序列(Create lexical tokens)
	/// </summary>
	/// <param name="src">表达式文本</param>
	public void CreateTokens( string src )
	{
		// Earlier tokens are dropped so the list reflects only src.
		this.Clear();
		if( src == null || src.Length == 0 )
		{
			return ;
		}
		ExpressionToken _Token = null ;
		// _Token is the token currently being extended; _Status tells whether the loop is inside a
		// single- or double-quoted string.
		z0ZzZzofj _Status = z0ZzZzofj.Normal ;
		for( int index = 0 ; index < src.Length ; index ++ )
		{
			char ch = src[ index ];
			if( _Status == z0ZzZzofj.SingleQuoteString || _Status == z0ZzZzofj.DoubleQuoteString )
			{//正在处理字符串(Parsing string)
				if( ch == z0ZzZzmvg.z0quk )
				{//转义符(Escape char)
					string _OctChars = z0ZzZzxxg.z0pdk ;
					string _HexChars = z0ZzZzgjf.z0cdk ;
					char _Code = this._SubString( src , index );
					// index moves onto the code letter, so the loop goes on after it; an octal
					// sequence starts at that letter and a hex one after it.
					index ++ ;
					if( _OctChars.IndexOf( _Code ) >= 0 )
					{//数字转义序列
						string _Symbol = this._SubString( src , index , 3 );
						if( _Symbol != null && _Symbol.Length == 3 )
						{
							index += 2 ; 
							// The three characters are read as digits in a base equal to the
							// length of _OctChars.
							int l = this._SubString( _Symbol , _OctChars );
							_Token.Buffer.Append((char)l);
						}else
						{
							throw new Exception( z0ZzZzvlf.z0eqk + src );
						}
					}
					else if( _Code == z0ZzZzmvg.z0qsj )
					{//十六进制转义序列
						index ++ ; 
						string _SpecialCode = _SubString( src , index , 2 );
						if( _SpecialCode != null && _SpecialCode.Length == 2 )
						{
							// Upper-casing lets lower-case hex digits match _HexChars.
							_SpecialCode = _SpecialCode.ToUpper() ;
							index ++ ; 
							int vlaue = _SubString( _SpecialCode , _HexChars ) ;
							_Token.Buffer.Append ((char) vlaue);
						}else
						{
							throw new Exception( z0ZzZzvlf.z0eqk + src );
						}
					}
					else if( _Code == z0ZzZzmvg.z0dsk )
					{//响铃(Alert)
						_Token.Buffer.Append ( '\x0007' );
					}
					else if( _Code == z0ZzZzmvg.z0rxk )
					{//退格(Back space)
						_Token.Buffer.Append ( '\b' );
					}
					else if( _Code == z0ZzZzmvg.z0otk )
					{//换行(New line)
						_Token.Buffer.Append ( '\n' );
					}
					else if( _Code == z0ZzZzmvg.z0esj )
					{//回车(Carriage return)
						_Token.Buffer.Append ( '\r' );
					}
					else if( _Code == z0ZzZzmvg.z0pzk )
					{//纵向制表符(Vertical tab)
						_Token.Buffer.Append ( '\x000B' );
					}
					else if( _Code == z0ZzZzmvg.z0hjj )
					{//双引号(Double quote)
						_Token.Buffer.Append ( '\"' );
					}
					else if( _Code == z0ZzZzmvg.z0zkj )
					{//单引号(Single Quote)
						_Token.Buffer.Append ( '\'' );
					}
					else
					{
						throw new Exception( z0ZzZzojf.z0tdk + _Code.ToString() );
					}
				}
				else
				{
					// A quote ends the string only when it matches the opening quote, so a double
					// quote inside a single-quoted string is kept as text.
					bool _End = _Status == z0ZzZzofj.SingleQuoteString && ch == z0ZzZzmvg.z0zkj ;
					if( _End )
					{//结束处理(Clear)
						_Token.Buffer.Append ( ch );
						// Clearing _Token keeps a following word from being merged into the
						// finished string token.
						_Token = null ;
						_Status = z0ZzZzofj.Normal ;
					}else if( _Status == z0ZzZzofj.DoubleQuoteString && ch == z0ZzZzmvg.z0hjj )
					{//结束双引号字符串
						_Token.Buffer.Append ( ch );
						_Token = null ;
						_Status = z0ZzZzofj.Normal ;
					}else
					{
						_Token.Buffer.Append( ch ) ; 
					}
				}
			}
			else if( ch == z0ZzZzmvg.z0zkj )
			{//单引号字符串开始(Single quote string)
				// The opening quote stays in the token text, and so does the closing one, so
				// StringConst text includes both quotes.
				_Token = new ExpressionToken (  ) ; 
				_Token.TokenType = z0ZzZzpfj.StringConst ;
				_Token.Buffer.Append ( ch ) ; 
				_Status = z0ZzZzofj.SingleQuoteString ;
				Add( _Token );
			}
			else if( ch == z0ZzZzmvg.z0hjj )
			{//双引号字符串开始(Double quote string)
				_Token = new ExpressionToken (  ) ; 
				_Token.TokenType = z0ZzZzpfj.StringConst ;
				_Token.Buffer.Append ( ch ) ; 
				_Status = z0ZzZzofj.DoubleQuoteString ;
				Add( _Token );
			}
			else if( char.IsWhiteSpace( ch ) )
			{//空白文本(White Space)
				// Whitespace ends the current token and is not stored. The inner loop skips the
				// whole run and then steps back one, so the outer increment lands on the first
				// non-space character.
				_Token = null ;
				for( ; index < src.Length ; index ++ )
				{//查找后续的空白部分(Find next white space)
					if( char.IsWhiteSpace( src[ index ] ) == false )
					{
						index -- ; 
						break;
					}
				}
			}
			else if( ch == z0ZzZzmvg.z0ibk )
			{//单字符单词(Single char token)
				_Token = new ExpressionToken (  ) ; 
				_Token.Buffer.Append ( ch ) ; 
				_Token.TokenType = z0ZzZzpfj.LeftParenthesis ;
				Add( _Token );
			}
			else if( ch == z0ZzZzmvg.z0qpk )
			{//单字符单词(Single char token)
				_Token = new ExpressionToken (  ) ; 
				_Token.Buffer.Append ( ch ) ; 
				_Token.TokenType = z0ZzZzpfj.RightParenthesis ;
				Add( _Token );
				// Clearing _Token after ')' means the next character always starts a new token.
				_Token = null ;
			}
			else
			{//不空白文本(No white space)
				z0ZzZzpfj _TType = _GetTokenType( ch ) ;
				// Adjacent characters of the same category share one token. For example, "a1+b"
				// gives Word "a1", MathOperator "+" and Word "b"; "<=" becomes one LogicOperator
				// token, and two adjacent commas become one Comma token.
				if( _Token == null || _Token.TokenType != _TType )
				{//新的单词(New word)
					_Token = new ExpressionToken ();
					_Token.TokenType = _TType ;
					Add( _Token );
				}
				_Token.Buffer.Append( ch ) ; 
			}
		}//for;
		// Every token was added when it was created, so Contains keeps the last one from being
		// listed twice.
		if( _Token != null && _Token.Buffer.Length > 0 )
		{//加入最后的单词(Add last token)
			if( Contains( _Token ) == false )
			{
				Add( _Token );
			}
		}
		//生成所有单词的最终文本
		foreach (ExpressionToken token in this)
		{
			// From here on only Text is usable; Buffer is null for every token.
			if (token.Buffer != null)
			{
				token.Text = token.Buffer.ToString();
				token.Buffer = null;
			}
		}
	}
	/// <summary>
	/// 按指定的进制字符计算数值
	/// </summary>
	/// <param name="value"></param>
	/// <param name="BaseCode"></param>
	/// <returns></returns>
	private int _SubString( string value , string BaseCode )
	{
		// Accumulates digits left to right, using each character's position in BaseCode as its
		// digit value. With an eight-character BaseCode, positions 1, 0, 1 give (1*8+0)*8+1 = 65.
		int result = 0 ; 
		for( int iCount = 0 ; iCount < value.Length ; iCount ++ )
		{//进制计算
			int index = BaseCode.IndexOf( value[ iCount ] );
			if( index < 0 )
			{
				// A character that is not in BaseCode throws InvalidCastException, and the message
				// includes both strings.
				throw new InvalidCastException( BaseCode + z0ZzZzbkf.z0tsk + value );
			}
			result = result * BaseCode.Length + index ; 
		}//for iCount
		return result ;
	}
	private char _SubString( string value , int index )
	{
		// Returns the character after index, or '\0' when index is the last position.
		if( index < value.Length - 1 )
		{
			return value[index+1];
		}
		return (char)('\0'); 
	}
	/// <summary>
	/// Starts at -1, so the first MoveNext lands on token 0 and Current is null until then.
	/// </summary>
	private int _CurrentIndex = -1;//当前单词序号
	public ExpressionToken Current 
	{//取得当前的单词对象(Current token).
		get
		{
			if( _CurrentIndex >= 0 && _CurrentIndex < this.Count )
			{
				ExpressionToken _Current = base[_CurrentIndex];
				return _Current ; 
			}
			return null ; 
		}
	}
	/// <summary>
	/// 取得元素类型
	/// </summary>
	/// <param name="ch"></param>
	/// <returns></returns>
	private z0ZzZzpfj _GetTokenType( char ch)
	{
		// Whitespace, quotes and parentheses are handled before CreateTokens calls this, so in
		// practice it classifies operators, commas and word characters; any character not listed
		// falls back to Word.
		if( ch == '$' )
			return z0ZzZzpfj.Word ;
		else if( ch == '(' )
			return z0ZzZzpfj.LeftParenthesis ; 
		else if( ch == ')' )
			return z0ZzZzpfj.RightParenthesis ; 
		else if( ch == ',' )
			return z0ZzZzpfj.Comma ; 
		else if( ch == '+' || ch == '-' || ch == '*' || ch == '/' || ch == '%' || ch == '\\' )
			return  z0ZzZzpfj.MathOperator ;
		else if( ch == '&' || ch == '|' || ch == '^' || ch == '!' || ch == '>' || ch == '<' || ch == '=' )
			return z0ZzZzpfj.LogicOperator ;
		else if (char.IsWhiteSpace(ch))
			return z0ZzZzpfj.Whitespace;
		else if (ch == ':' || ch == '.' || char.IsLetterOrDigit(ch) || char.IsSymbol(ch) || ch == '[')
			return z0ZzZzpfj.Word ; 
		return z0ZzZzpfj.Word ;
	}


	/// <summary>
	/// 移到下一个词
	/// </summary>
	/// <returns></returns>
	public bool MoveNext()
	{
		// The index keeps increasing past the end, and the method returns false once the list is
		// exhausted.
		_CurrentIndex ++ ; 
		if( _CurrentIndex >= 0 && _CurrentIndex < this.Count )
		{
			return true ; 
		}
		return false ; 
	}
	/// <summary>
	/// 取得下一个词但不移动位置
	/// </summary>
	public ExpressionToken NextToken
	{
		get
		{
			// Returns null before the first MoveNext and when no token follows the current one.
			if (_CurrentIndex >= 0 && _CurrentIndex < this.Count-1)
			{
				var token = this[_CurrentIndex + 1];
				return token;
			}
			return null;
		}
	}
	 
}
}
