using System;

namespace telvorio.Models
{
    public static class PipeExtensions
    {
        /// <summary>
        /// Hands the value to the function and returns its result, so conversions read left to right.
        /// </summary>
        public static TResult Pipe<T, TResult>(this T value, Func<T, TResult> func)
        {
            return func(value);
        }
    }
}
