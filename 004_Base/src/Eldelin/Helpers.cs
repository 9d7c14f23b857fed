/*
 * Declares general-purpose delegate types: Callback with one to three arguments, CallbackWithCount
 * that also passes a total result count, Helper with one to eight arguments, Returns producing a
 * value, and the argument-less Thunk.
 */
namespace Eldelin {

public delegate void Callback<T>(T x);
public delegate void Callback<T,U>(T x, U y);
public delegate void Callback<T,U,V>(T x, U y, V z);

public delegate void CallbackWithCount<T>(T x, int totalresults);

public delegate void Helper<A>(A a);
public delegate void Helper<A,B>(A a, B b);
public delegate void Helper<A,B,C>(A a, B b, C c);
public delegate void Helper<A,B,C,D>(A a, B b, C c, D d);
public delegate void Helper<A,B,C,D,E>(A a, B b, C c, D d, E e);
public delegate void Helper<A,B,C,D,E,F>(A a, B b, C c, D d, E e, F f);
public delegate void Helper<A,B,C,D,E,F,G>(A a, B b, C c, D d, E e, F f, G g);
public delegate void Helper<A,B,C,D,E,F,G,H>(A a, B b, C c, D d, E e, F f, G g, H h);

public delegate T Returns<T>();

public delegate void Thunk();

}
