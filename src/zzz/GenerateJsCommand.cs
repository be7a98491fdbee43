/*
 * Renders selected pages of the first document loaded for a request and returns them as one text
 * response. z0km reads a page list from the query parameter named by the command name and turns
 * its comma-separated items into ranges. It then loads the documents, clamps the ranges to the
 * real page count and calls SaveBitmap for each chosen page in ascending order. The page results
 * are joined between an opening text and a closing text. Each failure path reports through z0zfk
 * with an empty result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;

namespace zzz
{
    class GenerateJsCommand : WebServerCommand
	{
		/// <summary>
		/// 处理请求
		/// </summary>
		/// <param name="context">上下文环境信息</param>
		/// <returns>是否处理了请求</returns>
		public override bool z0cp(z0ZzZzyhj context)
		{
			// Matches the request by delegating to the inherited z0zfk with the request wrapper
			// and this command's name.
			return z0zfk(context.z0jdk(), z0zp());
		}
		/// <summary>
		/// 是否产生JSON格式的结果
		/// </summary>
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		public override bool z0hm()
		{
			return true;
		}
		public override string z0zp()
		{ 
			return CommandName;
		}
    	public static readonly string CommandName = z0ZzZzezg.z0cak;
		
		public override void z0km(z0ZzZzyhj context)
		{
			string result = string.Empty;
			bool succeeded = false;
			string message = string.Empty;
			// The flag is true only when that query value equals the expected text exactly, and it
			// is passed to SaveBitmap for every page.
			bool pageOption = context.z0jdk().RequestQueryString(z0ZzZzskf.z0vak) == z0ZzZzlgf.z0xdk;
			string pagesText = context.z0jdk().RequestQueryString(z0zp());
			bool noPages = pagesText == null || pagesText.Length == 0;
			if (noPages == true)
			{
				succeeded = false;
				message = z0ZzZzwlf.z0jqk;
				this.z0zfk(context, succeeded, message, result, string.Empty);
				return;
			}
			List<int> pageNumbers = new List<int>();
			List<int[]> pageRanges = new List<int[]>();

			int startPage = int.MinValue;
			int endPage = int.MinValue;
			// Each item is either one page number or two numbers joined by '-'. Items that fail to
			// parse, such as "3-" or "1-2-3", are skipped silently.
			string[] items = pagesText.Split(new char[] { ',' });
			foreach (string item in items)
			{
				string[] range = item.Split(new char[] { '-' });
				bool isRange = range.Length == 2 && int.TryParse(range[0], out startPage) && int.TryParse(range[1], out endPage);
				if (isRange)
				{
					pageRanges.Add(new int[] { startPage, endPage });
				}
				else if (range.Length == 1 && int.TryParse(range[0], out startPage))
				{
					pageRanges.Add(new int[] { startPage, startPage });
				}
			}
			// This text is matched case-insensitively and means all pages, so a list with no
			// parsable item is an error only when it is not that text.
			if (pageRanges.Count == 0 && pagesText.ToLower() != z0ZzZztjf.z0ask)
			{
				succeeded = false;
				message = z0ZzZzykf.z0gsk;
				this.z0zfk(context, succeeded, message, result, string.Empty);
				return;
			}
			XTextDocumentList documents = WebWriterControlEngine.z0zfk(context.z0jdk(), null, false, null);
			if (!(documents != null && documents.Count > 0))
			{
				this.z0zfk(context, succeeded, message, result, string.Empty);
				return;
			}
			XTextDocument document = documents[0];
			if (document == null)
			{
				succeeded = false;
				message = z0ZzZzwlf.z0ldk;
				this.z0zfk(context, succeeded, message, result, string.Empty);
				return;
			}
			document.RefreshDocument();
			int pageCount = document.z0rrk_caldavel20250110151206().Count;
			if (pagesText.ToLower() == z0ZzZztjf.z0ask)
			{
				pageNumbers.Clear();
				for (int pageNumber = 1; pageNumber <= pageCount; pageNumber++)
				{
					pageNumbers.Add(pageNumber);
				}
			}
			else
			{
				// Reversed ranges are swapped, clamped to 1..pageCount and repeats dropped. With 4
				// pages, "5-3,2,3" gives 3..4, then 2, then a duplicate 3, which sort to 2,3,4.
				foreach (int[] pageRange in pageRanges)
				{
					int firstPage = Math.Max(Math.Min(pageRange[0], pageRange[1]), 1);
					int lastPage = Math.Min(Math.Max(pageRange[0], pageRange[1]), pageCount);
					for (int pageNumber = firstPage; pageNumber <= lastPage; pageNumber++)
					{
						if (pageNumbers.Contains(pageNumber) == false)
						{
							pageNumbers.Add(pageNumber);
						}
					}
				}
			}
			pageNumbers.Sort();

			result = z0ZzZzoxg.z0eqk;
			foreach (int pageNumber in pageNumbers)
			{
				int pageIndex = pageNumber - 1;
				if (pageIndex < 0 || pageIndex > document.z0rrk_caldavel20250110151206().Count - 1)
				{
					continue;
				}
				document.PageIndex = pageIndex;
				string pageContent = this.SaveBitmap(document, pageIndex, pageOption);
				// Each page's content is wrapped in the same marker on both sides and followed by
				// a separator.
				result = result + z0ZzZzuzg.z0psk + pageContent + z0ZzZzuzg.z0psk;
				result += z0ZzZzcjf.z0vdk;
			}
			// Removes one trailing character, the end of what the loop last appended, if it appended anything.
			if (result != z0ZzZzoxg.z0eqk)
			{
				result = result.Remove(result.Length - 1, 1);
			}
			// The closing text is appended even when no page was rendered, so an empty selection
			// still succeeds with just the opening and closing texts.
			result += z0ZzZzpjf.z0cak;
			context.z0jdk().SetResponseContentEncoding(Encoding.UTF8);
			context.z0jdk().SetResponseContentType(z0ZzZzklf.z0mak);
			succeeded = true;
			this.z0zfk(context, succeeded, message, result, string.Empty);
		}
	}
}
