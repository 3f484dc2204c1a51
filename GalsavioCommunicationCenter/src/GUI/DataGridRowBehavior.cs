/*
 * Drives a data grid row's visual states from its mouse-over, selection and editing properties. On
 * attach, one handler that calls UpdateState is passed to VisualStateBehavior.AddValueChanged for
 * each of the three properties, so a change to any of them re-evaluates every state group with
 * transitions. UpdateState then hands control to the base behavior.
 */
using System;
using System.Windows.Controls;
using Microsoft.Windows.Controls;
using System.Windows;

namespace Galsavio.Communication.Center.GUI
{
   public class DataGridRowBehavior: ControlBehavior
   {
       protected override void OnAttach(Control control)
        {
			base.OnAttach(control);

            //Define Custom Behaviour for MouseOver, IsSelected and IsEditing states
            DataGridRow dataGridRow = (DataGridRow)control;
         
            Type dataGridRowType = typeof(DataGridRow);

            // A single shared handler means that whichever property changes, all three state
            // groups are recomputed together.
            EventHandler eventHandlerUpdateState = (Object o, EventArgs e) => this.UpdateState(dataGridRow, true);
            VisualStateBehavior.AddValueChanged(UIElement.IsMouseOverProperty, dataGridRowType, dataGridRow, eventHandlerUpdateState);
            VisualStateBehavior.AddValueChanged(DataGridRow.IsSelectedProperty, dataGridRowType, dataGridRow, eventHandlerUpdateState);
            VisualStateBehavior.AddValueChanged(DataGridRow.IsEditingProperty, dataGridRowType, dataGridRow, eventHandlerUpdateState);
        }
		
		protected override void UpdateState(Control control, bool useTransitions)
		{
            DataGridRow dataGridRow = (DataGridRow)control;

            // Each check picks one state of a pair, so every call sets a state in each group; e.g.
            // a hovered, selected row not being edited goes to MouseOver, NotEditing and Selected.
            if (dataGridRow.IsMouseOver)            
                VisualStateManager.GoToState(dataGridRow, "MouseOver", useTransitions);            
            else
                VisualStateManager.GoToState(dataGridRow, "Normal", useTransitions);

            if (dataGridRow.IsEditing)            
                VisualStateManager.GoToState(dataGridRow, "Editing", useTransitions);            
            else
                VisualStateManager.GoToState(dataGridRow, "NotEditing", useTransitions);

            if (dataGridRow.IsSelected)            
                VisualStateManager.GoToState(dataGridRow, "Selected", useTransitions);            
            else
                VisualStateManager.GoToState(dataGridRow, "Unselected", useTransitions);

            base.UpdateState(control, useTransitions);
		}
   }
}
