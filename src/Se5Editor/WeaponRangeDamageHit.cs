/*
 * Holds one weapon domain's figures: four stored numbers for range, damage and to-hit, and three
 * modifier formulas kept as text. Validate adds one readable message to the caller's collection
 * for each rule broken, with the domain name given by the caller in the message. Clone gives an
 * independent copy, so an edit on one copy does not change the other.
 */
using System;

namespace Se5Editor {
    public class WeaponRangeDamageHit {
        /// <summary>
        /// The numbers start at 0 and the formulas start as empty strings until a reader or editor
        /// sets them.
        /// </summary>
        private double	m_atRangeDistanceIncrement           = 0;
        private double	m_minDamageAtRange                   = 0;
        private double	m_maxDamageAtRange                   = 0;
        private double	m_toHitModifierAtRange               = 0;
        private string	m_minDamageModifierFormula           = String.Empty;
        private string	m_maxDamageModifierFormula           = String.Empty;
        private string	m_toHitModifierFormula               = String.Empty;

        public double AtRangeDistanceIncrement
        {
            get { return m_atRangeDistanceIncrement; }
            set { m_atRangeDistanceIncrement = value; }
        }
        public double MinDamageAtRange
        {
            get { return m_minDamageAtRange; }
            set { m_minDamageAtRange = value; }
        }
        public double MaxDamageAtRange
        {
            get { return m_maxDamageAtRange; }
            set { m_maxDamageAtRange = value; }
        }
        public double ToHitModifierAtRange
        {
            get { return m_toHitModifierAtRange; }
            set { m_toHitModifierAtRange = value; }
        }
        public string MinDamageModifierFormula
        {
            get { return m_minDamageModifierFormula; }
            set { m_minDamageModifierFormula = value; }
        }
        public string MaxDamageModifierFormula
        {
            get { return m_maxDamageModifierFormula; }
            set { m_maxDamageModifierFormula = value; }
        }
        public string ToHitModifierFormula
        {
            get { return m_toHitModifierFormula; }
            set { m_toHitModifierFormula = value; }
        }

        /// <summary>
        /// Adds to errors without clearing it, so one collection can gather messages from both
        /// domains. weaponDomain only labels the text.
        /// </summary>
        public void Validate (System.Collections.Specialized.StringCollection errors, string weaponDomain)
        {
            // Equal values pass. With a minimum of 6 and a maximum of 4, one message quotes both
            // numbers.
            if (MinDamageAtRange > MaxDamageAtRange)
            {
                errors.Add ("Weapon " + weaponDomain + " Min Damage At Range [" + MinDamageAtRange + "] cannot be greater than Weapon " + weaponDomain + " Max Damage At Range [" + MaxDamageAtRange + "]");
            }

            // Each formula is checked on its own, and LastFormulaError is read right after the
            // check it belongs to, so each message carries the error for that formula.
            if (MainForm.IsValidFormula (MinDamageModifierFormula) == false)
            {
                errors.Add ("Illegal Weapon " + weaponDomain + " Min Damage Modifier Formula '" + MinDamageModifierFormula + "': " + MainForm.LastFormulaError);
            }

            if (MainForm.IsValidFormula (MaxDamageModifierFormula) == false)
            {
                errors.Add ("Illegal Weapon " + weaponDomain + " Max Damage Modifier Formula '" + MaxDamageModifierFormula + "': " + MainForm.LastFormulaError);
            }

            if (MainForm.IsValidFormula (ToHitModifierFormula) == false)
            {
                errors.Add ("Illegal Weapon " + weaponDomain + " To Hit Modifier Formula '" + ToHitModifierFormula + "': " + MainForm.LastFormulaError);
            }
        }

        /// <summary>
        /// Doubles are values, and setters replace strings rather than changing them, because .NET
        /// strings are immutable. Sharing the formula strings therefore never links the two copies.
        /// </summary>
        public WeaponRangeDamageHit Clone()
        {
            WeaponRangeDamageHit instance = new WeaponRangeDamageHit();
            
            instance.m_atRangeDistanceIncrement    = m_atRangeDistanceIncrement;
            instance.m_minDamageAtRange            = m_minDamageAtRange;
            instance.m_maxDamageAtRange            = m_maxDamageAtRange;
            instance.m_toHitModifierAtRange        = m_toHitModifierAtRange;
            instance.m_minDamageModifierFormula    = m_minDamageModifierFormula;
            instance.m_maxDamageModifierFormula    = m_maxDamageModifierFormula;
            instance.m_toHitModifierFormula        = m_toHitModifierFormula;

            return instance;
        }
    }
}
