using System;

namespace Bloomberg.FunctionBuilder.Common.Interfaces
{
    /// <summary>
    /// A Begin/End pair in the IAsyncResult style that looks up the values of a set by key.
    /// </summary>
    public interface IAsyncService<TKey, TResult>
    {
        IAsyncResult BeginGetValuesOfSet(TKey key);
        TResult EndGetValuesOfSet(IAsyncResult asyncResult);
    }
}
