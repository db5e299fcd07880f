/*
 * Translates LINQ predicate expression trees into HQL condition text. The public ProcessExpression
 * overloads pass the lambda body on: binary nodes go to ProcessBinaryExpression and everything
 * else to ProcessBooleanExpression. A comparison then takes one of two paths, depending on whether
 * its right side is a member path or a value. FindMemberExpression renders member paths as dotted
 * names rooted at $TypeName$. Values are obtained by compiling and invoking the sub-expression and
 * are rendered through NProjections.Constant. Calls to _Param, _Avg, _Sum, _Min, _Max, _Substring
 * and _StrLength inside paths become projection HQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;
using NHibernate.Util;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    public static class ExpressionEvaluator
    {
        /// <summary>
        /// Holds the six comparison node types and their HQL operators, filled only in the static
        /// constructor; a node type missing here makes ProcessSimpleExpression throw
        /// KeyNotFoundException and ProcessMemberExpression throw its own exception.
        /// </summary>
        private static Dictionary<ExpressionType, string> operators = new Dictionary<ExpressionType, string>();

        private static IDictionary<int, string> expressionCache = new System.Collections.Concurrent.ConcurrentDictionary<int, string>();


        static ExpressionEvaluator()
        {
            operators.Add(ExpressionType.Equal, "=");
            operators.Add(ExpressionType.NotEqual, "!=");
            operators.Add(ExpressionType.LessThan, "<");
            operators.Add(ExpressionType.LessThanOrEqual, "<=");
            operators.Add(ExpressionType.GreaterThan, ">");
            operators.Add(ExpressionType.GreaterThanOrEqual, ">=");
        }

        /// <summary>
        /// HQL'deki bir mülk ismini (mesela Customer.AdresListesi.Adres1) alır.
        /// </summary>
        /// <param name="expression">expression</param>
        public static string FindMemberExpression(Expression expression)
        {
            string result = null;

            // Worked example for c => c.Address.City with c of type Customer: the owner of City is
            // the member access c.Address, so the method recurses; the owner of Address is the
            // parameter, which gives "$Customer$.Address", and the final result is
            // "$Customer$.Address.City".
            if (expression is MemberExpression)
            {
                MemberExpression memberExpression = (MemberExpression)expression;

                if (memberExpression.Expression.NodeType == ExpressionType.MemberAccess || memberExpression.Expression.NodeType == ExpressionType.Call)
                {
                    // For a nullable member such as c.Age.Value, the Value step is dropped, so the
                    // path is "$Customer$.Age" and does not end in .Value.
                    if (IsNullableOfT(memberExpression.Member.DeclaringType))
                    {
                        if (memberExpression.Member.Name == "Value")
                            return FindMemberExpression(memberExpression.Expression);//Ignores Value part of nullable members
                    }

                    result = FindMemberExpression(memberExpression.Expression) + "." + memberExpression.Member.Name;
                }
                else if (memberExpression.Expression.NodeType == ExpressionType.Convert)
                {
                    // For a cast owner such as ((IFoo)c).Name, the method recurses through the
                    // cast down to the bare parameter, which renders as an empty string; the
                    // leading dot of ".Name" is then trimmed, so this path gets no $Type$ prefix.
                    result = (FindMemberExpression(memberExpression.Expression) + "." + memberExpression.Member.Name).TrimStart(new char[] { '.' });
                }
                else if (memberExpression.Expression.NodeType == ExpressionType.Parameter)
                {
                    result = memberExpression.Member.Name;
                    if (memberExpression.Expression != null)
                    {
                        // The root segment uses the parameter's CLR type name between dollar
                        // signs, not the parameter's own name.
                        result = "$" + memberExpression.Expression.Type.Name + "$." + result;
                    }
                }
                else
                {
                    // Any other owner, such as a constant closure object, contributes only the
                    // member name.
                    result = memberExpression.Member.Name;
                }
            }

            if (expression is UnaryExpression)
            {
                UnaryExpression unaryExpression = (UnaryExpression)expression;

                // Only casts are unwrapped; other unary operators cannot form a member path and
                // throw.
                if (unaryExpression.NodeType != ExpressionType.Convert)
                    throw new Exception("Cannot interpret member from " + expression.ToString());
                
                return FindMemberExpression(unaryExpression.Operand);
            }

            if (expression is MethodCallExpression)
            {
                MethodCallExpression call = (MethodCallExpression)expression;

                result = ProcessMethodExpression(call.Method.Name, call.Arguments);
                // ProcessMethodExpression returns null for a name it does not know, and that null
                // is raised here as an error instead of falling through.
                if (string.IsNullOrEmpty(result))
                {
                    throw new Exception("Unrecognised method call in expression " + expression.ToString());
                }
            }

            // A bare parameter renders as an empty string, which the cast branch above depends on
            // when it trims the leading dot.
            if (expression is ParameterExpression)
                result = "";

            if (result != null)
                return result;

            throw new Exception("Could not determine member from " + expression.ToString());
        }

        /// <summary>
        /// Decides whether an expression is rendered as a member path (true) or evaluated as a
        /// value (false). Parameters and member chains rooted at a parameter are paths, and static
        /// members (null owner) are values. Casts are unwrapped, and recognised _ method calls
        /// follow their first argument.
        /// </summary>
        private static bool IsMemberExpression(Expression expression)
        {

            if (expression is ParameterExpression)
                return true;

            if (expression is MemberExpression)
            {
                MemberExpression memberExpression = (MemberExpression)expression;

                if (memberExpression.Expression == null)
                    return false;

                if (IsMemberExpression(memberExpression.Expression))
                    return true;

                // A chain that is not rooted at a parameter still counts as a path when its owner
                // evaluates to null; EvaluatesToNull compiles and runs that owner expression to
                // find out.
                return EvaluatesToNull(memberExpression.Expression);
            }
            else if (expression is UnaryExpression)
            {
                UnaryExpression uex = (UnaryExpression)expression;
                if (uex.NodeType != ExpressionType.Convert)
                    throw new Exception("Cannot interpret member from " + expression.ToString());

                return IsMemberExpression(uex.Operand);
            }
            else
            {
                if (expression is MethodCallExpression)
                {
                    MethodCallExpression call = (MethodCallExpression)expression;

                    // IsMethodExpression must accept the same names that ProcessMethodExpression
                    // handles; otherwise a recognised call would be evaluated as a value.
                    if (IsMethodExpression(call.Method.Name))
                        return IsMemberExpression(call.Arguments[0]);
                }

                return false;
            }
        }

        private static string ProcessBinaryExpression(BinaryExpression expression)
        {
            switch (expression.NodeType)
            {
                // Logical operators are parenthesised so that nesting keeps its grouping in HQL,
                // and both sides are translated recursively.
                case ExpressionType.AndAlso:
                    return string.Format("({0} and {1})", ProcessExpression(expression.Left), ProcessExpression(expression.Right));
                case ExpressionType.OrElse:
                    return string.Format("({0} or {1})", ProcessExpression(expression.Left), ProcessExpression(expression.Right));
                case ExpressionType.Equal:
                case ExpressionType.GreaterThan:
                case ExpressionType.GreaterThanOrEqual:
                case ExpressionType.LessThan:
                case ExpressionType.LessThanOrEqual:
                case ExpressionType.NotEqual:
                    // Only the right side decides the form: x.A == x.B compares two projections,
                    // while x.A == 5 evaluates the right side as a value. In the value case the
                    // left side must be a member, cast or method call, because FindMemberType
                    // throws for anything else.
                    if (IsMemberExpression(expression.Right))
                        return ProcessMemberExpression(expression.Left, expression.Right, expression.NodeType);
                    return ProcessSimpleExpression(expression.Left, expression.Right, expression.NodeType);
            }
            throw new Exception("Unhandled binary expression: " + expression.NodeType + ", " + expression.ToString());
        }

        private static string ProcessMemberExpression(Expression left, Expression right, ExpressionType nodeType)
        {
            // Each side becomes a member path, or an HQL constant if it is not a member
            // expression, so x.A < x.B yields "$T$.A < $T$.B".
            string leftProperty = FindMemberProjection(left);
            string rightProperty = FindMemberProjection(right);


            if (!operators.ContainsKey(nodeType))
                throw new Exception("Unhandled property expression type: " + nodeType);
            string operatorsString = operators[nodeType];

            return string.Format("{0} {1} {2}", leftProperty, operatorsString, rightProperty);
        }

        /// <summary>
        /// Handles predicates that are not binary nodes. A bare member c.IsActive becomes
        /// "$Customer$.IsActive = false" when negated and "= true" otherwise. A negated compound
        /// such as !(c.A &gt; 1) becomes not(...) around its translation. Any other node, such as a
        /// method call, throws.
        /// </summary>
        private static string ProcessBooleanExpression(Expression expression)
        {
            if (expression is MemberExpression)
            {
                return string.Format("{0} = true", FindMemberExpression(expression));
            }
            else if (expression is UnaryExpression)
            {
                UnaryExpression unaryExpression = (UnaryExpression)expression;
                if (unaryExpression.NodeType != ExpressionType.Not)
                    throw new Exception("Cannot interpret member from " + expression.ToString());

                if (IsMemberExpression(unaryExpression.Operand))
                    return string.Format("{0} = false", FindMemberExpression(unaryExpression.Operand));

                return string.Format("not({0})", ProcessExpression(unaryExpression.Operand));
            }

            throw new Exception("Could not determine member type from " + expression.NodeType + ", " + expression.ToString() + ", " + expression.GetType());
        }

        private static string ProcessSimpleExpression(Expression left, Expression right, ExpressionType nodeType)
        {
            string operatorsString = operators[nodeType];
            string property = FindMemberProjection(left);
            Type memberType = FindMemberType(left);

            object value = FindValue(right);

            //In case of nhibernate filter!
            if (value is string && IsParameterReference((string)value))
            {
                // A string such as ":userId" is emitted unquoted and skips type conversion, so it
                // stays an NHibernate named parameter in the HQL.
                return string.Format("{0} {1} {2}", property, operatorsString, value.ToString());
            }

            // Worked example: c.Status == Status.Active compiles to Convert(c.Status) == 1.
            // FindMemberType unwraps the cast to the enum type, and ConvertType turns the int 1
            // back into the enum value with Enum.ToObject before it is rendered.
            value = ConvertType(value, memberType);

            // A null value is valid only with == or !=, which become "is null" and "is not null";
            // any other operator throws in ProcessSimpleNullExpression.
            if (value == null)
                return ProcessSimpleNullExpression(property, nodeType);


            return string.Format("{0} {1} {2}", property, operatorsString, NProjections.Constant(value).ToHqlString());
        }

        /// <summary>
        /// True for a colon followed by at least one letter, digit, underscore or dot and nothing
        /// else, e.g. ":user.id"; a lone ":" or ":a b" gives false.
        /// </summary>
        private static bool IsParameterReference(string value)
        {
            if (value.Length < 2 || value[0] != ':')
                return false;
            for (int i = 1; i < value.Length; i++)
            {
                char c = value[i];
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.')
                    return false;
            }
            return true;
        }

        private static string ProcessSimpleNullExpression(string property, ExpressionType expressionType)
        {
            if (expressionType == ExpressionType.Equal)
            {
                return string.Format("{0} is null", property);
            }

            if (expressionType == ExpressionType.NotEqual)
            {
                return string.Format("{0} is not null", property);
            }

            throw new Exception("Cannot supply null value to operator " + expressionType);
        }

        private static string ProcessExpression(Expression expression)
        {

            if (expression is BinaryExpression)
                return ProcessBinaryExpression((BinaryExpression)expression);

            return ProcessBooleanExpression(expression);
        }

        public static string ProcessLambdaExpression(LambdaExpression expression)
        {
            string result = null;

            if (result != null)
            {
                return result;
            }

            result = ProcessExpression(expression.Body);

            return result;
        }

        public static string ProcessExpression(Expression<Func<bool>> expression)
        {
            return ProcessLambdaExpression(expression);
        }

        public static string ProcessExpression<T>(Expression<Func<T, bool>> expression)
        {
            return ProcessLambdaExpression(expression);
        }

        /// <summary>
        /// Renders one side of a comparison. Anything that IsMemberExpression rejects is evaluated
        /// with FindValue and emitted as a constant. Casts are unwrapped, a call named Param is
        /// replaced by its first argument, and everything else goes to FindMemberExpression.
        /// </summary>
        public static string FindMemberProjection(Expression expression)
        {
            if (!IsMemberExpression(expression))
                return NProjections.Constant(FindValue(expression)).ToHqlString();

            if (expression is UnaryExpression)
            {
                UnaryExpression uex = (UnaryExpression)expression;
                if (uex.NodeType != ExpressionType.Convert)
                    throw new Exception("Cannot interpret member from " + expression.ToString());

                return FindMemberProjection(uex.Operand);
            }

            if (expression is MethodCallExpression)
            {
                MethodCallExpression call = expression as MethodCallExpression;
                if (call.Method.Name == "Param")
                {
                    return FindMemberProjection(call.Arguments[0]);
                }
            }

            return FindMemberExpression(expression);
        }

        /// <summary>
        /// Returns the static type that compared values are converted to: the member's type, the
        /// type under a cast, or a method's declared return type; any other node throws.
        /// </summary>
        private static Type FindMemberType(Expression expression)
        {
            if (expression is MemberExpression)
            {
                MemberExpression memberExpression = (MemberExpression)expression;
                return memberExpression.Type;
            }
            else if (expression is UnaryExpression)
            {
                UnaryExpression uex = (UnaryExpression)expression;
                if (uex.NodeType != ExpressionType.Convert)
                    throw new Exception("Cannot interpret member from " + expression.ToString());

                return FindMemberType(uex.Operand);
            }
            else if (expression is MethodCallExpression)
            {
                MethodCallExpression me = (MethodCallExpression)expression;
                return me.Method.ReturnType;
            }

            throw new Exception("Could not determine member type from " + expression.ToString());
        }

        /// <summary>
        /// Wraps the expression in a parameterless lambda, then compiles and invokes it, so every
        /// call pays for a compilation. The expression must not use the predicate's own parameter,
        /// and an exception from the evaluated code arrives wrapped in TargetInvocationException.
        /// </summary>
        public static object FindValue(Expression expression)
        {
            Delegate func = Expression.Lambda(expression).Compile();
            object result = func.DynamicInvoke();
            return result;
        }

        /// <summary>
        /// Returns null unchanged, and returns the value as is if it is already assignable.
        /// Nullable targets are reduced to their underlying type. Enums are built with
        /// Enum.ToObject, and primitive targets use Convert.ChangeType, e.g. an int value for a
        /// long member. Other targets, such as decimal, string or DateTime, throw unless the value
        /// is already assignable.
        /// </summary>
        private static object ConvertType(object value, Type type)
        {
            if (value == null)
                return null;

            if (type.IsAssignableFrom(value.GetType()))
                return value;

            if (IsNullableOfT(type))
            {
                type = Nullable.GetUnderlyingType(type);
            }

            if (type.IsEnum)
                return Enum.ToObject(type, value);

            if (type.IsPrimitive)
                return Convert.ChangeType(value, type);

            throw new Exception("Cannot convert '" + value.ToString() + "' to " + type.ToString());
        }

        private static bool EvaluatesToNull(Expression expression)
        {
            Delegate func = Expression.Lambda(expression).Compile();
            object result = func.DynamicInvoke();
            return result == null;
        }

        private static bool IsNullableOfT(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
        }

        #region Hql Metdhos
        /// <summary>
        /// Maps each recognised helper name to a projection over the member path of its first
        /// argument; for _Substring, the second and third arguments are evaluated as values and
        /// converted with Convert.ToInt32. Any unknown name returns null.
        /// </summary>
        private static string ProcessMethodExpression(string methodName, ICollection<Expression> arguments)
        {
            if (methodName == "_Param")
            {
                return FindMemberExpression(arguments.ElementAt(0));
            }
            if (methodName == "_Avg")
            {
                return new AvgProjection(FindMemberExpression(arguments.ElementAt(0))).ToHqlString();
            }
            if (methodName == "_Sum")
            {
                return new SumProjection(FindMemberExpression(arguments.ElementAt(0))).ToHqlString();
            }
            if (methodName == "_Min")
            {
                return new MinProjection(FindMemberExpression(arguments.ElementAt(0))).ToHqlString();
            }
            if (methodName == "_Max")
            {
                return new MaxProjection(FindMemberExpression(arguments.ElementAt(0))).ToHqlString();
            }
            if (methodName == "_Substring")
            {
                return new SubstringProjection(FindMemberExpression(arguments.ElementAt(0)),
                      Convert.ToInt32(FindValue(arguments.ElementAt(1))), Convert.ToInt32(FindValue(arguments.ElementAt(2)))).ToHqlString();
            }
            if (methodName == "_StrLength")
            {
                return new LengthProjection(FindMemberExpression(arguments.ElementAt(0))).ToHqlString();
            }

            return null;
        }

        private static bool IsMethodExpression(string methodName)
        {
            if (methodName == "_Param"
                || methodName == "_Avg"
                || methodName == "_Sum"
                || methodName == "_Min"
                || methodName == "_Max"
                || methodName == "_Substring"
                || methodName == "_StrLength"
                )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gives _Param, _Max and _Min the type of their argument, gives _Substring and _StrLength
        /// string, and gives any other method its declared return type.
        /// </summary>
        private static Type MethodCallReturnType(MethodCallExpression expression)
        {
            string methodName = expression.Method.Name;

            if (methodName == "_Param" || methodName == "_Max" || methodName == "_Min")
            {
                return FindMemberType(expression.Arguments[0]);
            }
            if (methodName == "_Substring" || methodName == "_StrLength")
            {
                return typeof(string);
            }


            return expression.Method.ReturnType;
        }

        #endregion
    }
}
