// Stand-in of Java.Lang.String and ICharSequence (Mono.Android): a java.lang.String whose Java side is the .NET string.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using JavaVM;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
    public partial interface ICharSequence : IJavaObject, IEnumerable<char>
    {
        char CharAt(int index);
        int Length();
        ICharSequence SubSequenceFormatted(int start, int end);
        string ToString();
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Object, ICharSequence
    {
        public String(string value) : base(VM.ValueHandle(value ?? string.Empty, null), JniHandleOwnership.DoNotTransfer) { }
        public String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        string Value => VM.Deref(Handle) as string ?? string.Empty;

        /// <summary>
        /// An index out of range throws .NET's IndexOutOfRangeException here, whereas Mono.Android
        /// raises Java's StringIndexOutOfBoundsException.
        /// </summary>
        public char CharAt(int index) => Value[index];
        public int Length() => Value.Length;
        // java.lang.String.substring(begin, end): end is exclusive.
        public string Substring(int beginIndex, int endIndex) => Value.Substring(beginIndex, endIndex - beginIndex);
        public string Substring(int beginIndex) => Value.Substring(beginIndex);
        public ICharSequence SubSequenceFormatted(int start, int end) => new String(Value.Substring(start, end - start));
        public override string ToString() => Value;
        public IEnumerator<char> GetEnumerator() => Value.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static partial class ICharSequenceExtensions
    {
    }
}
