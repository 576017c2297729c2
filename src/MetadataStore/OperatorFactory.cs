/*
 * Singleton factory per T that hands out And, Or and Xor operators, which CompositeFilter applies
 * to two filters; each Create call returns a new operator object.
 */
using System;
using OrOperators;
using XorOperators;
using AndOperators;

namespace MetadataStore
{
    public sealed class OperatorFactory<T> : IOperatorFactory<T> where T : class
    {
        private static Lazy<OperatorFactory<T>> instance;

        private OperatorFactory()
        {
        }

        public IOperator<T> CreateAndOperator()
        {
            return new AndOperator<T>();
        }

        public IOperator<T> CreateOrOperator()
        {
            return new OrOperator<T>();
        }

        public IOperator<T> CreateXorOperator()
        {
            return new XorOperator<T>();
        }

        /// <summary>
        /// Each closed type, such as OperatorFactory&lt;string&gt;, has its own static instance.
        /// </summary>
        public static OperatorFactory<T> GetInstance()
        {
            return OperatorFactory<T>.instance.Value;
        }

        static OperatorFactory()
        {
            // Lazy defers construction to the first GetInstance call.
            instance = new Lazy<OperatorFactory<T>>(() => new OperatorFactory<T>());
        }
    }
}
