/*
 * Extension helpers that turn equality checks and null or predicate branches into single
 * expressions. In compares a value with up to seven candidates using EqualityComparer<T>.Default
 * and stops at the first match. When and WhenNot evaluate the predicate once and either return a
 * value or run an action for the chosen branch. WhenNotNull has separate overloads for reference
 * types and for nullable structs, and the struct ones unwrap Value before calling the delegate.
 */
using System;
using System.Runtime.CompilerServices;

namespace Allaren
{
    public static class ObjectExtensions
    {
        #region Equals
        /// <summary>
        /// With the default comparer two nulls are equal, so a null string In(null) is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool In<T>(this T obj, T value1)
        {
            return System.Collections.Generic.EqualityComparer<T>.Default.Equals(obj, value1);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool In<T>(this T obj, T value1, T value2)
        {
            // The || chain short-circuits, so later candidates are not compared once one matches;
            // for example 3.In(1, 3, 5) stops at the second comparison.
            var comparer = System.Collections.Generic.EqualityComparer<T>.Default;
            return comparer.Equals(obj, value1) || comparer.Equals(obj, value2);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool In<T>(this T obj, T value1, T value2, T value3)
        {
            var comparer = System.Collections.Generic.EqualityComparer<T>.Default;
            return comparer.Equals(obj, value1) || comparer.Equals(obj, value2) || comparer.Equals(obj, value3);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool In<T>(this T obj, T value1, T value2, T value3, T value4)
        {
            var comparer = System.Collections.Generic.EqualityComparer<T>.Default;
            return comparer.Equals(obj, value1) || comparer.Equals(obj, value2) || comparer.Equals(obj, value3) || comparer.Equals(obj, value4);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool In<T>(this T obj, T value1, T value2, T value3, T value4, T value5)
        {
            var comparer = System.Collections.Generic.EqualityComparer<T>.Default;
            return comparer.Equals(obj, value1) || comparer.Equals(obj, value2) || comparer.Equals(obj, value3) || comparer.Equals(obj, value4) || comparer.Equals(obj, value5);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool In<T>(this T obj, T value1, T value2, T value3, T value4, T value5, T value6)
        {
            var comparer = System.Collections.Generic.EqualityComparer<T>.Default;
            return comparer.Equals(obj, value1) || comparer.Equals(obj, value2) || comparer.Equals(obj, value3) || comparer.Equals(obj, value4) || comparer.Equals(obj, value5) || comparer.Equals(obj, value6);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool In<T>(this T obj, T value1, T value2, T value3, T value4, T value5, T value6, T value7)
        {
            var comparer = System.Collections.Generic.EqualityComparer<T>.Default;
            return comparer.Equals(obj, value1) || comparer.Equals(obj, value2) || comparer.Equals(obj, value3) || comparer.Equals(obj, value4) || comparer.Equals(obj, value5) || comparer.Equals(obj, value6) || comparer.Equals(obj, value7);
        }
        #endregion

        #region When
        /// <summary>
        /// The fallback is default(T) when omitted, so for int, 5.When(x =&gt; x &gt; 10) returns 0
        /// rather than 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]   
        public static T When<T>(this T obj, Func<T, bool> when, T defaultValueWhenFalse = default(T))
        {
            return when(obj) ? obj : defaultValueWhenFalse;
        }

        /// <summary>
        /// Only the selector for the chosen branch is called, but defaultValueWhenFalse is
        /// evaluated by the caller before the call, so an expensive fallback should use the
        /// overload that takes two selectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TR When<T, TR>(this T obj, Func<T, bool> when, Func<T, TR> selectorWhenTrue, TR defaultValueWhenFalse = default(TR))
        {
            return when(obj) ? selectorWhenTrue(obj) : defaultValueWhenFalse;
        }

        /// <summary>
        /// Exactly one of the two selectors runs, and it receives the original obj.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TR When<T, TR>(this T obj, Func<T, bool> when, Func<T, TR> selectorWhenTrue, Func<T, TR> selectorWhenFalse)
        {
            return when(obj) ? selectorWhenTrue(obj) : selectorWhenFalse(obj);
        }

        /// <summary>
        /// When the predicate is false nothing runs and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void When<T>(this T obj, Func<T, bool> when, Action<T> executeWhenTrue)
        {
            if (when(obj))
                executeWhenTrue(obj);
        }

        /// <summary>
        /// Same as the previous overload, but the action takes no argument, for when obj is needed
        /// only by the predicate.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void When<T>(this T obj, Func<T, bool> when, Action executeWhenTrue)
        {
            if (when(obj))
                executeWhenTrue();
        }

        /// <summary>
        /// Exactly one of the two actions runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void When<T>(this T obj, Func<T, bool> when, Action<T> executeWhenTrue, Action<T> executeWhenFalse)
        {
            if (when(obj))
                executeWhenTrue(obj);
            else
                executeWhenFalse(obj);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void When<T>(this T obj, Func<T, bool> when, Action executeWhenTrue, Action executeWhenFalse)
        {
            if (when(obj))
                executeWhenTrue();
            else
                executeWhenFalse();
        }
        #endregion

        #region When not
        /// <summary>
        /// Inverse of When: obj is returned when the predicate is false; for example 5.WhenNot(x
        /// =&gt; x &gt; 10) returns 5, and 15.WhenNot(x =&gt; x &gt; 10) returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]   
        public static T WhenNot<T>(this T obj, Func<T, bool> when, T defaultValueWhenTrue = default(T))
        {
            return when(obj) ? defaultValueWhenTrue : obj;
        }

        /// <summary>
        /// The selector, despite its name, is a function whose result is returned only when the
        /// predicate is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TR WhenNot<T, TR>(this T obj, Func<T, bool> when, Func<T, TR> executeWhenFalse, TR defaultValueWhenTrue = default(TR))
        {
            return when(obj) ? defaultValueWhenTrue : executeWhenFalse(obj);
        }

        /// <summary>
        /// The action runs only when the predicate returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void WhenNot<T>(this T obj, Func<T, bool> when, Action<T> executeWhenFalse)
        {
            if (!when(obj))
                executeWhenFalse(obj);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void WhenNot<T>(this T obj, Func<T, bool> when, Action executeWhenFalse)
        {
            if (!when(obj))
                executeWhenFalse();
        }
        #endregion

        #region When not null
        /// <summary>
        /// Plain null-coalescing: obj itself when non-null, otherwise the fallback, which defaults
        /// to null.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static T WhenNotNull<T>(this T obj, T defaultValueWhenFalse = null) where T : class
        {
            return obj ?? defaultValueWhenFalse;
        }

        /// <summary>
        /// For a null nullable value the result is default(T) unless a fallback is given, so a null
        /// int? gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static T WhenNotNull<T>(this T? obj, T defaultValueWhenFalse = default(T)) where T : struct
        {
            return obj ?? defaultValueWhenFalse;
        }

        /// <summary>
        /// The selector is never called with null; when obj is null the fallback, or default(TR),
        /// is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TR WhenNotNull<T, TR>(this T obj, Func<T, TR> selectorWhenTrue, TR defaultValueWhenFalse = default(TR)) where T : class
        {
            return obj != null ? selectorWhenTrue(obj) : defaultValueWhenFalse;
        }

        /// <summary>
        /// The selector receives the unwrapped Value, never the nullable itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TR WhenNotNull<T, TR>(this T? obj, Func<T, TR> selectorWhenTrue, TR defaultValueWhenFalse = default(TR)) where T : struct
        {
            return obj != null ? selectorWhenTrue(obj.Value) : defaultValueWhenFalse;
        }

        /// <summary>
        /// Nothing happens for null; otherwise the action receives the non-null reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void WhenNotNull<T>(this T obj, Action<T> executeWhenTrue) where T : class
        {
            if (obj != null)
                executeWhenTrue(obj);
        }

        /// <summary>
        /// The action receives obj.Value, so it works on the plain struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void WhenNotNull<T>(this T? obj, Action<T> executeWhenTrue) where T : struct
        {
            if (obj != null)
                executeWhenTrue(obj.Value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void WhenNotNull<T>(this T obj, Action executeWhenTrue) where T : class
        {
            if (obj != null)
                executeWhenTrue();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void WhenNotNull<T>(this T? obj, Action executeWhenTrue) where T : struct
        {
            if (obj != null)
                executeWhenTrue();
        }
        #endregion
    }
}
