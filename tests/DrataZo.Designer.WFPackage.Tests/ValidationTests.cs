/*
 * Builds workflow processes in memory and checks which validation message
 * ProcessModel.CheckValidation and BaseOnValidate report. Each test gets its own ProcessModel,
 * since xUnit makes a new class instance per test. The helpers add nodes and sequence flows to it
 * and link each flow at both ends. Fault turns the thrown validation exception into its message.
 * One test walks a single process through valid and invalid shapes, restoring it after each fault,
 * so the order of its steps matters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DrataZo.Designer.Workflow;
using DrataZo.Designer.Workflow.Exceptions;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Resources.Globalization;
using Xunit;

namespace DrataZo.Designer.WFPackage.Tests
{
    /// <summary>
    /// ValidationCommand shows what ProcessModel.CheckValidation throws (its message box is WPF).
    /// </summary>
    public class ValidationTests
    {
        private readonly ProcessModel m_process = new ProcessModel();

        private T Node<T>() where T : FlowNodeModel
        {
            T node = (T)Activator.CreateInstance(typeof(T), m_process);
            m_process.AddChild(node);
            return node;
        }

        private void Flow(FlowNodeModel from, FlowNodeModel to)
        {
            SequenceFlowModel flow = new SequenceFlowModel(m_process);
            m_process.AddChild(flow);
            from.AddOutgoingFlow(flow);
            to.AddIncomingFlow(flow);
        }

        private string Fault()
        {
            Exception fault = Record.Exception(() => m_process.CheckValidation());
            // Only the two validation exception types are expected; if CheckValidation throws
            // nothing, fault is null, the cast yields null and reading Message fails the test.
            return fault is ProcessValidationException ? ((ProcessValidationException)fault).Message : ((ElementValidationException)fault).Message;
        }

        [Fact]
        public void AProcessHasOneStartEveryPathEndsNoElementIsIsolatedAndNoIdRepeats()
        {
            StartEventModel start = Node<StartEventModel>();
            UserTaskModel first = Node<UserTaskModel>();
            UserTaskModel second = Node<UserTaskModel>();
            EndEventModel end = Node<EndEventModel>();
            Flow(start, first);
            Flow(first, second);
            // The end event has no incoming flow, so the path from the start stops at the second
            // task; the message is the same one the looping case gets.
            Assert.Equal(GeneralResources.ERROR_MSG1_STR, Fault());

            Flow(second, end);
            Assert.True(m_process.CheckValidation());

            second.WFID = first.WFID;
            // The duplicate-id message is Element_Str, two spaces, the repeated id, a space, then
            // ERROR_MSG10_STR.
            Assert.Equal(GeneralResources.Element_Str + "  " + first.WFID + " " + GeneralResources.ERROR_MSG10_STR, Fault());
            second.WFID = "review";

            UserTaskModel alone = Node<UserTaskModel>();
            Assert.Equal(GeneralResources.ERROR_MSG4_STR, Fault());
            // Removing the lone task by ID makes the process valid again before the next case.
            m_process.RemoveChild(alone.ID);

            StartEventModel another = Node<StartEventModel>();
            // The second start is linked to a task so that it isn't reported as isolated, which
            // leaves two starts as the only fault.
            Flow(another, second);
            Assert.Equal(GeneralResources.ERROR_MSG2_STR, Fault());
        }

        [Fact]
        public void ALoopThatNeverReachesAnEndFails()
        {
            StartEventModel start = Node<StartEventModel>();
            UserTaskModel first = Node<UserTaskModel>();
            UserTaskModel second = Node<UserTaskModel>();
            Flow(start, first);
            Flow(first, second);
            Flow(second, first);
            Assert.Equal(GeneralResources.ERROR_MSG1_STR, Fault());
        }

        /// <summary>
        /// A user task fed by a data object through a Command assignment. Without the DI API a data
        /// object's business object stays unset; BaseOnValidate reads it as null.
        /// </summary>
        private void BasedOnDataObject(string businessObject, OperationType operation)
        {
            UserTaskModel task = Node<UserTaskModel>();
            task.BusinessObject = businessObject;
            task.OperationType = operation;
            DataObjectModel data = new DataObjectModel(m_process, null);
            m_process.AddChild(data);
            DataInputAssociationModel input = new DataInputAssociationModel(m_process, data, task, new List<Point>());
            m_process.AddChild(input);
            task.AddDataInputAssociation(input);
            input.Assignments.Add(new AssignmentModel { Type = AssignmentType.Command });
        }

        [Fact]
        public void AUserTaskAfterOneUpdatingItsOwnObjectIsStillChecked()
        {
            BasedOnDataObject(null, OperationType.Update);
            Assert.True(new BaseOnValidate(m_process).Check());

            BasedOnDataObject("Orders", OperationType.Add);
            Exception fault = Record.Exception(() => new BaseOnValidate(m_process).Check());
            // The text ends in a space where the data object's business object would go, since
            // that stays null.
            Assert.Equal("Orders can not based on ", ((ElementValidationException)fault).Message);
        }
    }
}
