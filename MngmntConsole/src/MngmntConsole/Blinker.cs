/*
 * Makes a set of Windows Forms controls blink by switching their text colour between two colours
 * on each tick of a supplied timer. Add saves each control's current ForeColor and starts the
 * timer. Remove puts that saved colour back and stops the timer once no controls remain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace MngmntConsole
{
    internal class Blinker
    {
        public Blinker(Timer timer, Color color_0, Color color_1)
        {
            m_color_0 = color_0;
            m_color_1 = color_1;
            m_timer = timer;
            m_timer.Tick += new EventHandler(m_timer_Tick);
        }

        void m_timer_Tick(object sender, EventArgs e)
        {
            OnTick();
        }

        public void Add(Control cntrl)
        {
            if (m_controls == null)
                m_controls = new Dictionary<Control, Color>();
            // A control that is already present keeps the colour saved the first time. Adding it
            // again during blinking therefore does not record a blink colour as its original.
            if (!m_controls.ContainsKey(cntrl))
                m_controls.Add(cntrl, cntrl.ForeColor);
            if (!IsEmpty())
                m_timer.Enabled = true;
        }

        public void Remove(Control cntrl)
        {
            if (m_controls == null) return;
            if (m_controls.ContainsKey(cntrl))
            {
                // The saved colour is restored before the entry is dropped, so the control does
                // not stay in whichever blink colour the last tick set.
                cntrl.ForeColor = m_controls[cntrl];
                m_controls.Remove(cntrl);
            }
            if (IsEmpty())
                m_timer.Enabled = false;
        }

        public bool IsEmpty()
        {
            return (m_controls == null || m_controls.Count == 0);
        }

        private void OnTick()
        {
            if (IsEmpty()) return;
            // The flag starts false, so the first tick paints color_1, the second color_0, and so
            // on in turn.
            m_color_1_selected = !m_color_1_selected;
            Color color = m_color_1_selected ? m_color_1 : m_color_0;
            foreach (Control control in m_controls.Keys)
            {
                control.ForeColor = color;
            }
        }

        Dictionary<Control, Color> m_controls;
        Color m_color_0;
        Color m_color_1;
        bool m_color_1_selected = false;
        Timer m_timer;
    }
}
