/*
 * Defines functions that the formula compiler recognises in formulas. Each class derives from
 * dotMath.CFunction and plays two roles: the object registered with the compiler names the
 * function through GetFunction, and its CreateInstance builds a new object that holds the argument
 * list given to SetValue, where the expected argument count is passed to CheckParms. GetValue then
 * evaluates those argument CValues when the formula is computed. CScriptFunc0, CScriptFunc1 and
 * CScriptFunc2 take their name at runtime, so one class can register many names listed in the
 * constants groups; the other classes each have a fixed name and a numeric meaning.
 */
using System;
using System.Drawing.Imaging;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Specialized;
using dotMath;
using Super2d3dGraphLibrary;

namespace Se5Editor {
    /// <summary>
    /// Zero-argument function with a name set through SetName; every such name evaluates to the
    /// constant 1.
    /// </summary>
    public class CScriptFunc0 : CFunction {
        /// <summary>
        /// Argument list from SetValue; null until SetValue is called.
        /// </summary>
        private System.Collections.ArrayList   m_alValues = null;
        private string                         m_sName;

        public CScriptFunc0 () : base () {
        }
        /// <summary>
        /// The registered object acts as a prototype: each new copy gets the arguments plus the
        /// prototype's name, so every use of a name keeps that name.
        /// </summary>
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc0 ();
            func.SetValue (alValues);
            (func as CScriptFunc0).SetName (m_sName);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            // 0 is the argument count this class expects.
            CheckParms (alValues, 0);
            m_alValues = alValues;
        }
        public override double GetValue () {
            return (1);
        }
        public override string GetFunction () {
            return (m_sName);
        }
        /// <summary>
        /// Stored lowercased, so a name listed as "Foo" is reported by GetFunction as "foo".
        /// </summary>
        public void SetName (string sName) {
            m_sName = sName.ToLower ();
        }
    }

    /// <summary>
    /// One-argument function with a runtime name; GetValue passes the argument through unchanged,
    /// so name(3.5) evaluates to 3.5.
    /// </summary>
    public class CScriptFunc1 : CFunction {
        private System.Collections.ArrayList   m_alValues = null;
        private string                         m_sName;

        public CScriptFunc1 () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc1 ();
            func.SetValue (alValues);
            (func as CScriptFunc1).SetName (m_sName);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 1);
            m_alValues = alValues;
        }
        public override double GetValue () {
            // Arguments are CValue objects, and calling GetValue on one evaluates that argument at
            // this point.
            CValue value = (CValue)m_alValues [0];
            return (value.GetValue ());
        }
        public override string GetFunction () {
            return (m_sName);
        }
        public void SetName (string sName) {
            m_sName = sName.ToLower ();
        }
    }

    /// <summary>
    /// Two-argument function with a runtime name; GetValue returns the first argument, so name(4,
    /// 9) evaluates to 4 and the second argument only has to be present.
    /// </summary>
    public class CScriptFunc2 : CFunction {
        private System.Collections.ArrayList   m_alValues = null;
        private string                         m_sName;

        public CScriptFunc2 () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc2 ();
            func.SetValue (alValues);
            (func as CScriptFunc2).SetName (m_sName);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 2);
            m_alValues = alValues;
        }
        public override double GetValue () {
            CValue value = (CValue)m_alValues [0];
            return (value.GetValue ());
        }
        public override string GetFunction () {
            return (m_sName);
        }
        public void SetName (string sName) {
            m_sName = sName.ToLower ();
        }
    }

    /// <summary>
    /// Drops the fractional part toward zero: Floor for non-negative input and Ceiling for
    /// negative, so 2.7 gives 2 and -2.7 gives -2.
    /// </summary>
    public class CScriptFunc_trunc : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_trunc () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_trunc ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 1);
            m_alValues = alValues;
        }
        public override double GetValue () {
            CValue value = (CValue)m_alValues [0];
            // The argument's GetValue is called again to produce the result, so it is evaluated
            // twice.
            if (value.GetValue () >= (double)0) {
                return (Math.Floor (value.GetValue ()));
            } else {
                return (Math.Ceiling (value.GetValue ()));
            }
        }
        public override string GetFunction () {
            return ("trunc");
        }
    } // End of CScriptFunc_trunc

    /// <summary>
    /// Uses Math.Round to zero decimals, which sends halves to the even neighbour: 2.5 gives 2, 3.5
    /// gives 4 and 2.7 gives 3, the same results as round.
    /// </summary>
    public class CScriptFunc_int : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_int () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_int ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 1);
            m_alValues = alValues;
        }
        public override double GetValue () {
            CValue value = (CValue)m_alValues [0];
            return (Math.Round (value.GetValue (), 0));
        }
        public override string GetFunction () {
            return ("int");
        }
    } // End of CScriptFunc_int

    /// <summary>
    /// Math.Round with zero decimals and midpoints to the even neighbour, so -1.5 gives -2 and 0.5
    /// gives 0.
    /// </summary>
    public class CScriptFunc_round : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_round () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_round ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 1);
            m_alValues = alValues;
        }
        public override double GetValue () {
            CValue value = (CValue)m_alValues [0];
            return (Math.Round (value.GetValue (), 0));
        }
        public override string GetFunction () {
            return ("round");
        }
    } // End of CScriptFunc_round

    /// <summary>
    /// Value minus its floor, so finite input gives a result in [0, 1): 2.75 gives 0.75, and -2.25
    /// also gives 0.75 because floor(-2.25) is -3.
    /// </summary>
    public class CScriptFunc_frac : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_frac () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_frac ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 1);
            m_alValues = alValues;
        }
        public override double GetValue () {
            CValue value = (CValue)m_alValues [0];
            return (value.GetValue () - Math.Floor (value.GetValue ()));
        }
        public override string GetFunction () {
            return ("frac");
        }
    } // End of CScriptFunc_frac

    /// <summary>
    /// Smaller of the two arguments; Math.Min returns NaN if either is NaN.
    /// </summary>
    public class CScriptFunc_min : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_min () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_min ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 2);
            m_alValues = alValues;
        }
        public override double GetValue () {
            return (Math.Min (((CValue)m_alValues [0]).GetValue (), ((CValue)m_alValues [1]).GetValue ()));
        }
        public override string GetFunction () {
            return ("min");
        }
    } // End of CScriptFunc_min

    /// <summary>
    /// Larger of the two arguments, so max(x, 0) turns any negative x into 0.
    /// </summary>
    public class CScriptFunc_max : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_max () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_max ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 2);
            m_alValues = alValues;
        }
        public override double GetValue () {
            return (Math.Max (((CValue)m_alValues [0]).GetValue (), ((CValue)m_alValues [1]).GetValue ()));
        }
        public override string GetFunction () {
            return ("max");
        }
    } // End of CScriptFunc_max

    /// <summary>
    /// Arguments are condition, then-value and else-value; any non-zero condition, negatives and
    /// NaN included, picks the second and exactly 0 picks the third.
    /// </summary>
    public class CScriptFunc_iif : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_iif () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_iif ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 3);
            m_alValues = alValues;
        }
        public override double GetValue () {
            // Only the chosen branch's GetValue is called; the other argument is not evaluated.
            if (((CValue)m_alValues [0]).GetValue () != 0) {
                return (((CValue)m_alValues [1]).GetValue ());
            } else {
                return (((CValue)m_alValues [2]).GetValue ());
            }
        }
        public override string GetFunction () {
            return ("iif");
        }
    } // End of CScriptFunc_iif

    /// <summary>
    /// e raised to the argument, so exp(1) is about 2.71828; inputs above about 709.78 give
    /// positive infinity.
    /// </summary>
    public class CScriptFunc_exp : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_exp () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_exp ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 1);
            m_alValues = alValues;
        }
        public override double GetValue () {
            return (Math.Exp (((CValue)m_alValues [0]).GetValue ()));
        }
        public override string GetFunction () {
            return ("exp");
        }
    } // End of CScriptFunc_exp

    /// <summary>
    /// Natural logarithm with Math.Log: ln(1) is 0, ln(0) is negative infinity and a negative
    /// argument gives NaN rather than an exception.
    /// </summary>
    public class CScriptFunc_ln : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_ln () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_ln ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 1);
            m_alValues = alValues;
        }
        public override double GetValue () {
            return (Math.Log (((CValue)m_alValues [0]).GetValue ()));
        }
        public override string GetFunction () {
            return ("ln");
        }
    } // End of CScriptFunc_ln

    /// <summary>
    /// Takes no arguments and returns Math.PI, about 3.14159.
    /// </summary>
    public class CScriptFunc_pi : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_pi () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_pi ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 0);
            m_alValues = alValues;
        }
        public override double GetValue () {
            return (Math.PI);
        }
        public override string GetFunction () {
            return ("pi");
        }
    } // End of CScriptFunc_pi

    /// <summary>
    /// First argument raised to the second with Math.Pow, so power(2, 10) is 1024 and power(9, 0.5)
    /// is 3; a negative base with a fractional exponent gives NaN.
    /// </summary>
    public class CScriptFunc_power : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_power () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_power ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 2);
            m_alValues = alValues;
        }
        public override double GetValue () {
            return (Math.Pow (((CValue)m_alValues [0]).GetValue (), ((CValue)m_alValues [1]).GetValue ()));
        }
        public override string GetFunction () {
            return ("power");
        }
    } // End of CScriptFunc_power

    /// <summary>
    /// Square computed by multiplying the value by itself, so sqr(-3) is 9; the argument is
    /// evaluated twice.
    /// </summary>
    public class CScriptFunc_sqr : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_sqr () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_sqr ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 1);
            m_alValues = alValues;
        }
        public override double GetValue () {
            return (((CValue)m_alValues [0]).GetValue () * ((CValue)m_alValues [0]).GetValue ());
        }
        public override string GetFunction () {
            return ("sqr");
        }
    } // End of CScriptFunc_sqr

    /// <summary>
    /// Square root with Math.Sqrt, so sqrt(16) is 4 and a negative argument gives NaN.
    /// </summary>
    public class CScriptFunc_sqrt : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_sqrt () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_sqrt ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 1);
            m_alValues = alValues;
        }
        public override double GetValue () {
            return (Math.Sqrt (((CValue)m_alValues [0]).GetValue ()));
        }
        public override string GetFunction () {
            return ("sqrt");
        }
    } // End of CScriptFunc_sqrt

    /// <summary>
    /// Returns 1 when the text of both arguments matches after trimming and lowercasing and 0
    /// otherwise, so " Laser" and "laser" give 1; the text comes from each CValue's ToString.
    /// </summary>
    public class CScriptFunc_stringcompare : CFunction {
        private System.Collections.ArrayList m_alValues = null;

        public CScriptFunc_stringcompare () : base () {
        }
        public override CFunction CreateInstance (System.Collections.ArrayList alValues) {
            CFunction func = new CScriptFunc_stringcompare ();
            func.SetValue (alValues);
            return (func);
        }
        public override void SetValue (System.Collections.ArrayList alValues) {
            CheckParms (alValues, 2);
            m_alValues = alValues;
        }
        public override double GetValue () {
            string s1 = ((CValue)m_alValues [0]).ToString ();
            // Null becomes empty so Trim and ToLower below cannot throw; two null texts therefore
            // compare equal.
            if (s1 == null) {
                s1 = string.Empty;
            }
            s1 = s1.Trim().ToLower ();
            string s2 = ((CValue)m_alValues [1]).ToString ();
            if (s2 == null) {
                s2 = string.Empty;
            }
            s2 = s2.Trim().ToLower ();

            // Equals compares ordinally, so after ToLower only the lowercase forms have to match
            // character for character.
            if (s1.Equals (s2)) {
                return ((double)1);
            } else {
                return ((double)0);
            }
        }
        public override string GetFunction () {
            return ("stringcompare");
        }
    } // End of CScriptFunc_stringcompare
}
