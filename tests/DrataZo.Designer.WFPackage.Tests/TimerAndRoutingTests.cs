/*
 * Tests two pieces of the workflow designer: the timer serializer and deserializer, which turn a
 * recurring trigger into an ISO 8601 repeating-interval expression and read it back, and
 * PathFinder, which routes a connector between two rectangles. Each test builds its input by hand,
 * calls the code once or makes a round trip, and compares the result with exact expected values.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Expressions.Timer;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities;
using Xunit;

namespace DrataZo.Designer.WFPackage.Tests
{
    public class TimerAndRoutingTests
    {
        [Fact]
        public void TimerCycleGoesToTextAndBack()
        {
            TimeCycleTriggerPattern cycle = new TimeCycleTriggerPattern();
            // The trigger fires at 9:30, starting on 1 January 2024, every second day, and stops
            // after three occurrences.
            cycle.StartTime = new TimeSpan(9, 30, 0);
            cycle.Range.StartDate = new DateTime(2024, 1, 1);
            cycle.Range.EndPattern = TimerRecurrenceEndPattern.EndAfter;
            cycle.Range.EndValue = 3;
            cycle.Pattern = new TimerDailyPattern { EveryDays = 2 };

            TimerEventDefinitionModel definition = TimerExpressionSerializer.Serialize(new TimerSetting { Pattern = cycle });
            // The expected text carries the local UTC offset of the start moment, formatted with
            // "zzz", so the result depends on the machine's time zone only through this value.
            string offset = new DateTime(2024, 1, 1, 9, 30, 0).ToString("zzz");
            // In the ISO 8601 form, R3 is the EndAfter count of 3, the middle part is the start
            // date and time, and P2D is the two-day period from EveryDays.
            Assert.Equal("expr:'R3/2024-01-01T09:30:00" + offset + "/P2D'", definition.TimeCycle.Body);
            Assert.Equal("2024-01-01", ((TimerExpressionModel)definition.TimeCycle).StartDate);

            // Reading the definition back must restore every setting written above, including the
            // daily pattern under the cycle.
            TimeCycleTriggerPattern read = (TimeCycleTriggerPattern)TimerExpressionDeserializer.Deserialize(definition).Pattern;
            Assert.Equal(new TimeSpan(9, 30, 0), read.StartTime);
            Assert.Equal(new DateTime(2024, 1, 1), read.Range.StartDate);
            Assert.Equal(TimerRecurrenceEndPattern.EndAfter, read.Range.EndPattern);
            Assert.Equal(3, read.Range.EndValue);
            Assert.Equal(2, ((TimerDailyPattern)read.Pattern).EveryDays);
        }

        [Fact]
        public void TimerCycleStartingOnAPlainDateIsRead()
        {
            TimerEventDefinitionModel definition = new TimerEventDefinitionModel();
            // The start in this body is a bare date with no time or offset, unlike the
            // serializer's own output.
            definition.TimeCycle = new TimerExpressionModel { Body = "expr:'R3/2024-01-01/P2D'", StartDate = "2024-01-01" };

            TimeCycleTriggerPattern read = (TimeCycleTriggerPattern)TimerExpressionDeserializer.Deserialize(definition).Pattern;
            Assert.Equal(new DateTime(2024, 1, 1), read.Range.StartDate);
            Assert.Equal(3, read.Range.EndValue);
            Assert.Equal(2, ((TimerDailyPattern)read.Pattern).EveryDays);
        }

        [Fact]
        public void PathFinderRoutesAnElbowConnectorBetweenTwoFigures()
        {
            Rect start = new Rect(0, 0, 100, 60);
            Rect end = new Rect(300, 200, 100, 60);
            // The last two points are the centres of the two figures.
            List<Point> path = PathFinder.FindPath(start, end, new Point(50, 30), new Point(350, 230));

            // The line through the centres leaves the first figure at its bottom (95,60) and enters
            // the second at its top (305,200); the elbow turns halfway between them.
            Assert.Equal(new[] { new Point(95, 60), new Point(95, 130), new Point(305, 130), new Point(305, 200) }, path);
        }

        [Fact]
        public void PathFinderRoutesAConnectorBetweenTheLeftSidesOfTwoFigures()
        {
            // Two figures stacked with their left sides in line: the line along those sides meets
            // each figure at a left corner, and the connector must run on to the second one.
            Rect start = new Rect(0, 0, 100, 60);
            Rect end = new Rect(0, 200, 100, 60);
            // Both connection points lie on the shared left edge, at x = 0.
            List<Point> path = PathFinder.FindPath(start, end, new Point(0, 30), new Point(0, 230));

            // The first point is the bottom-left corner of the upper figure, and the last is the
            // top-left corner of the lower one.
            Assert.Equal(new Point(0, 60), path[0]);
            Assert.Equal(new Point(0, 200), path[path.Count - 1]);
        }
    }
}
