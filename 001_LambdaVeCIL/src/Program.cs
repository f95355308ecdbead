/*
 * Defines a generic two-operand delegate and builds adders for it with a lambda and an anonymous
 * method.
 */
using System;

namespace LambdaVeCIL
{

    delegate T IslemHandler<T>(T x, T y);

    class Program
    {
        static IslemHandler<Double> c;
        static IslemHandler<int> d;

        static void Main(string[] args)
        {
            IslemHandler<Double> g = (x, y) => { return x + y; };
            // Gives the same sum as g, but for ints, with explicitly typed parameters.
            IslemHandler<int> h = delegate (int a,int b) { return a + b; };
        }
    }
}
