/*
 * Adds LINQ helpers in the System.Linq namespace, so they apply wherever LINQ is imported. They
 * include Where overloads that filter only when a flag is set, fallbacks that create a default
 * instance in place of a missing item, and And/Or combinators that merge two predicate
 * expressions. ParameterReplacer supports the combinators by rewriting each predicate body onto
 * one shared parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace System.Linq
{
	    public static class LinqExtensions
    {

		/// <summary>
		/// A false condition returns source itself, so optional filters can be chained without if
		/// blocks; the other three overloads behave the same way.
		/// </summary>
		public static IQueryable<T> Where<T>(this IQueryable<T> source, Expression<Func<T, bool>> predicate,bool condition)
        {
            return condition ? Queryable.Where(source, predicate) : source;
        }

        public static IQueryable<T> Where<T>(this IQueryable<T> source, Expression<Func<T, int, bool>> predicate, bool condition)
        {
            return condition ? Queryable.Where(source, predicate) : source;
        }

        public static IEnumerable<T> Where<T>(this IEnumerable<T> source, Func<T, bool> predicate, bool condition)
        {
            return condition ? Enumerable.Where(source, predicate) : source;
        }

        public static IEnumerable<T> Where<T>(this IEnumerable<T> source, Func<T, int, bool> predicate, bool condition)
        {
            return condition ? Enumerable.Where(source, predicate) : source;
        }

		/// <summary>
		/// Returns the first match, not a single one, and a new T from its parameterless
		/// constructor when FirstOrDefault yields null.
		/// </summary>
		public static T SingleAndInit<T>(this List<T> source,Func<T,Boolean> predicate)
		{
			var model = source.FirstOrDefault(predicate);
			if (model == null)
			{
				return Activator.CreateInstance<T>();
			}
			return model;
		}


		public static T AutoInit<T>(this T source)
		{
			if (source == null)
			{
				return Activator.CreateInstance<T>();
			}
			return source;
		}

		/// <summary>
		/// Seeds for building predicates in a loop: start from True and And onto it, or start from
		/// False and Or onto it.
		/// </summary>
		public static Expression<Func<T, bool>> True<T>() { return f => true; }
        public static Expression<Func<T, bool>> False<T>() { return f => false; }

		/// <summary>
		/// Both bodies are rewritten onto a fresh parameter so the result is a single lambda. For
		/// example, x =&gt; x.A &gt; 1 and y =&gt; y.B &lt; 5 become candidate =&gt; (candidate.A
		/// &gt; 1) &amp; (candidate.B &lt; 5). Expression.And is used, so both sides are evaluated
		/// when compiled.
		/// </summary>
		public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> exp_left, Expression<Func<T, bool>> exp_right)
		{
			ParameterExpression paramExpr = Expression.Parameter(typeof(T), "candidate");
			ParameterReplacer replacer = new ParameterReplacer(paramExpr);
			Expression left = replacer.Replace(exp_left.Body);
			Expression right = replacer.Replace(exp_right.Body);
			BinaryExpression body = Expression.And(left, right);
			return Expression.Lambda<Func<T, bool>>(body, paramExpr);
		}

		public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> exp_left, Expression<Func<T, bool>> exp_right)
		{
			ParameterExpression paramExpr = Expression.Parameter(typeof(T), "candidate");
			ParameterReplacer replacer = new ParameterReplacer(paramExpr);
			Expression left = replacer.Replace(exp_left.Body);
			Expression right = replacer.Replace(exp_right.Body);
			BinaryExpression body = Expression.Or(left, right);
			return Expression.Lambda<Func<T, bool>>(body, paramExpr);
		}
    }

	//参数生成器，转换表达式式
	internal class ParameterReplacer : ExpressionVisitor
	{
		public ParameterReplacer(ParameterExpression paramExpr)
		{
			this.ParameterExpression = paramExpr;
		}
		public ParameterExpression ParameterExpression { get; private set; }
		readonly HashSet<ParameterExpression> nested = new HashSet<ParameterExpression>();
		public Expression Replace(Expression expr)
		{
			return this.Visit(expr);
		}

		protected override Expression VisitLambda<T>(Expression<T> node)
		{
			// Parameters of lambdas nested inside a body are recorded so VisitParameter leaves
			// them alone.
			nested.UnionWith(node.Parameters);
			return base.VisitLambda(node);
		}

		/// <summary>
		/// Every parameter in the tree but those of nested lambdas is swapped, which holds because
		/// each input lambda takes exactly one T.
		/// </summary>
		protected override Expression VisitParameter(ParameterExpression p)
		{
			return nested.Contains(p) ? p : ParameterExpression;
		}
	}
}
