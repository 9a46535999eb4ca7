/*
 * Collects a control and every control nested under it into one flat array for
 * DisplayLanguageOptions.Try to walk. Elements first resets the shared static list. It then fills
 * the list through the recursive AllElement and copies it out as Control[]. Because the list is
 * static, each call overwrites what the previous call gathered.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Welroria.Localization
{
    public class DisplayElementList
    {
        static Type[] LanguageTextControlType = { new ContextMenuStrip().GetType(), 
                                                          new System.Windows.Forms.Form().GetType(), 
                                                          new TabControl().GetType(),
                                                          new SplitterPanel(null).GetType(),
                                                          new TabPage().GetType(), 
                                                          new SplitContainer().GetType(), 
                                                          new GroupBox().GetType(), 
                                                          new Panel().GetType(), 
                                                          new Label().GetType(), 
                                                          new ToolStripButton().GetType(),
                                                          new ToolStrip().GetType()
                                                      };
        
       static ArrayList controls;
       /// <summary>
       /// The result is in depth-first pre-order: the root comes first, then each child followed by
       /// its own descendants. For example, a Form holding a Panel that holds a Label yields [Form,
       /// Panel, Label].
       /// </summary>
       public static Control[] Elements(Control _form)
        {
            controls = null;
         
                if (controls == null)
                {
                    controls = new ArrayList();
                    AllElement(_form);

                }

            
            return (Control[])controls.ToArray(typeof(Control));
        }

        static void AllElement(Control container)
        {
            controls.Add(container);

            foreach (Control control in container.Controls)
            {
                // The walk also changes state: every Label found below the root gets TabIndex 100.
                // The root itself is only added to the list, never checked or changed here.
                if (control is Label)
                {
                    control.TabIndex = 100;
                }
                AllElement(control);
            }
        }

    }
}
