/*
 * Builds an HTML table of rendered model values, laid out in rows whose width is twice the
 * configured column count. DisplayFor renders each value, may drop empty ones, and wraps to a new
 * row when the row is full. BeginCell, EndCell and Fill share the open-row and open-cell flags and
 * the running column count. Render closes any open row and wraps the collected markup in a table
 * element.
 */
using System.Text;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.UI
{
	using System;
	public class GridLayout<TModel>
	{
		readonly DorlevelHtmlFactory<TModel> _htmlFactory;
		readonly StringBuilder _html = new StringBuilder();
		bool _inTr;
		bool _inTd;
		int _maxColCount;
		/// <summary>
		/// Columns used in the current row: each opened cell adds its colSpan and each filler cell
		/// adds one. It resets to zero when a row closes.
		/// </summary>
		int _curColCount;
		bool skipEmptyCells;

		public GridLayout(DorlevelHtmlFactory<TModel> factory, int colCount, bool skipEmptyCells)
		{
			_htmlFactory = factory;
			_maxColCount = colCount;
			this.skipEmptyCells = skipEmptyCells;
		}


		public GridLayout<TModel> EndCell(bool finishRow = false)
		{
			if (_inTd)
			{
				_html.Append("</td>");
				_inTd = false;
			}

			if (finishRow && _inTr)
			{
				_html.Append("</tr>");
				_curColCount = 0;
				_inTr = false;
			}

			return this;
		}

		public GridLayout<TModel> BeginCell(bool forceNew = false, int colSpan = 1, string align = "", string @class = "")
		{
			if (!_inTr)
			{
				_html.Append("<tr>");
				_inTr = true;
			}

			if (forceNew && _inTd)
			{
				EndCell();
			}

			if (!_inTd)
			{
				_html.Append("<td");

				if (colSpan > 1)
				{
					_html.Append(" colspan=\"").Append(colSpan).Append("\"");
				}
				if (align != "")
				{
					_html.Append(" align=\"").Append(align).Append("\"");
				}
				if (@class != "")
				{
					_html.Append(" class=\"").Append(@class).Append("\"");
				}

				_html.Append(">");
				_inTd = true;
				_curColCount += colSpan;
			}

			return this;
		}

		public GridLayout<TModel> Fill(int amount)
		{
			EndCell();

			// Fill the column until the amount exceeds.
			while (amount > 0 && (_curColCount + amount < _maxColCount * 2))
			{
				_html.Append("<td/>");
				_curColCount++;
				amount--;
			}
			return this;
		}

		public GridLayout<TModel> NewLine()
		{
			Fill(_maxColCount * 2 - _curColCount);
			EndCell(true);
			return this;
		}

		private void CheckForEOF()
		{
			if (_curColCount >= _maxColCount * 2)
			{
				NewLine();
			}
		}

		/// <summary>
		/// Creates a component for given model property.
		/// </summary>
		/// <typeparam name="TValue">Model property type.</typeparam>
		/// <param name="expression">Model property expression.</param>
		/// <param name="colSpan">Column span of the component.</param>
		public GridLayout<TModel> DisplayFor<TValue>(System.Linq.Expressions.Expression<Func<TModel, TValue>> expression, int colSpan = 1, string @class = "")
		{
			var result = _htmlFactory.Helper.DisplayFor(expression).ToHtmlString();
			// With skipEmptyCells set, a result for which IsEmpty holds adds no cell and leaves
			// the column count unchanged.
			if (skipEmptyCells && result.IsEmpty())
			{
				return this;
			}
			// Wraps before adding this cell once the row is full. For example, with colCount 2, a
			// fifth single-span cell starts a new row.
			CheckForEOF();

			BeginCell(true, colSpan, @class: @class);

			_html.Append(result);
			EndCell();
			return this;
		}

		public MvcHtmlString Render()
		{
			// Closes the last open cell and row, so the table markup is balanced.
			EndCell(true);

			return new MvcHtmlString("<table class=\"form-layout" + "\">" + _html + "</table>");
		}
	}
}
