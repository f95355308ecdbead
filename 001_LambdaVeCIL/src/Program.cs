using System;

namespace LambdaVeCIL
{

    /// <summary>
    /// Parameters named T1 and T2 are values, not extra type parameters.
    /// </summary>
    delegate T IslemHandler<T>(T T1, T T2);

    class Program
    {
        static IslemHandler<Double> c;
        static IslemHandler<int> d;

        static void Main(string[] args)
        {
            IslemHandler<Double> g = (x, y) => { return x + y; };
            IslemHandler<int> h = delegate (int a,int b) { return a + b; };
        }
    }
}
