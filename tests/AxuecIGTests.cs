/*
 * Tests check that the tree wrapper and its event multicaster relay ActiveX events, and that the
 * wrapper's members fail while no control is attached. Each test builds a fresh wrapper and
 * disposes it. The multicaster raises the wrapper's events with the wrapper as sender. Member
 * calls made before attachment throw an exception whose text names the access kind and the member.
 */
using System;
using System.Windows.Forms;
using AxEc700IG;
using Xunit;

namespace AxEc700IG.Tests
{
    public class AxuecIGTests
    {
        // Opens the wrapper's protected attach and sink steps, which the host calls itself.
        private class OpenAxuecIG : AxuecIG
        {
            public void Attach() { AttachInterfaces(); }
            public void Sink() { CreateSink(); }
            public void Unsink() { DetachSink(); }
        }

        [Fact]
        public void NodeClickReachesSubscriberAndReturnsItsLevel()
        {
            using (var tree = new AxuecIG())
            {
                var sink = new AxuecIGEventMulticaster(tree);
                int level = 3;
                // No NodeClick handler is subscribed yet, so the call must return without error
                // and leave level at 3.
                sink.NodeClick(ref level);
                Assert.Equal(3, level);

                object sender = null;
                int seen = 0;
                // The handler sees the incoming 3 and writes 7 into the event args, and the
                // multicaster must copy that 7 back into the caller's ref variable.
                tree.NodeClick += (s, e) => { sender = s; seen = e.level; e.level = 7; };
                sink.NodeClick(ref level);
                Assert.Same(tree, sender);
                Assert.Equal(3, seen);
                Assert.Equal(7, level);
            }
        }

        [Fact]
        public void HelpReachesSubscriberUntilRemoved()
        {
            using (var tree = new AxuecIG())
            {
                var sink = new AxuecIGEventMulticaster(tree);
                int calls = 0;
                object sender = null;
                EventHandler handler = (s, e) => { calls++; sender = s; };
                tree.Help += handler;
                sink.Help();
                Assert.Equal(1, calls);
                Assert.Same(tree, sender);

                tree.Help -= handler;
                // With the handler removed, raising Help again must leave calls at 1.
                sink.Help();
                Assert.Equal(1, calls);
            }
        }

        private static void AssertNotAttached(AxuecIG tree)
        {
            // The exception text has the form kind:member, and this helper checks one case each
            // for a method call, a property get and a property set.
            var method = Assert.Throws<AxHost.InvalidActiveXStateException>(() => tree.OpenDB("job.mdb"));
            Assert.Equal("Invoke:OpenDB", method.ToString());
            var getter = Assert.Throws<AxHost.InvalidActiveXStateException>(() => tree.Floors);
            Assert.Equal("PropertyGet:Floors", getter.ToString());
            var setter = Assert.Throws<AxHost.InvalidActiveXStateException>(() => tree.PathJob = "job");
            Assert.Equal("PropertySet:PathJob", setter.ToString());
        }

        [Fact]
        public void MembersThrowWhileNoControlIsAttached()
        {
            using (var tree = new AxuecIG())
            {
                AssertNotAttached(tree);
            }
        }

        [Fact]
        public void AttachAndSinkFailuresAreSwallowed()
        {
            using (var tree = new OpenAxuecIG())
            {
                // No ActiveX control exists here, so these three protected steps must return
                // without throwing, and the wrapper must stay unattached afterwards.
                tree.Attach();
                tree.Sink();
                tree.Unsink();
                AssertNotAttached(tree);
            }
        }
    }
}
