namespace SignatureVerifier {
/// <summary>
/// Func delegates take the return type first and the argument types after it, the reverse of
/// System.Func, so Func&lt;string,int&gt; maps an int to a string.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class Delegates {

public delegate X Func<X>() ;
public delegate X Func<X,A>(A a) ;
public delegate X Func<X,A,B>(A a, B b) ;
public delegate X Func<X,A,B,C>(A a, B b, C c) ;
public delegate X Func<X,A,B,C,D>(A a, B b, C c, D d) ;
public delegate X Func<X,A,B,C,D,E>(A a, B b, C c, D d, E e) ;
public delegate X Func<X,A,B,C,D,E,F>(A a, B b, C c, D d, E e, F f) ;


/// <summary>
/// Proc delegates mirror Func for calls that return nothing, up to six arguments.
/// </summary>
public delegate void Proc() ;
public delegate void Proc<A>(A a) ;
public delegate void Proc<A,B>(A a, B b) ;
public delegate void Proc<A,B,C>(A a, B b, C c) ;
public delegate void Proc<A,B,C,D>(A a, B b, C c, D d) ;
public delegate void Proc<A,B,C,D,E>(A a, B b, C c, D d, E e) ;
public delegate void Proc<A,B,C,D,E,F>(A a, B b, C c, D d, E e, F f) ;

} }
