/*
 * Checks DeepCopy from both sides: a serializable bag's copy can be changed without touching the
 * original's list, and calling it on a class lacking [Serializable] is expected to throw
 * SerializationException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Alredor.Ssm.Sdk.Util.ExtensionMethods;
using Xunit;

namespace Alredor.Ssm.Sdk.Util.Tests
{
    public class CopyExtensionTests
    {
        [Serializable]
        public class Bag
        {
            public List<string> Items = new List<string> { "a" };
        }

        public class NotSerializable
        {
        }

        [Fact]
        public void CopyChangesLeaveOriginal()
        {
            Bag original = new Bag();
            Bag copy = original.DeepCopy();
            // Original and copy must not share the list, so this add should show up in the copy
            // only.
            copy.Items.Add("b");
            Assert.Equal(new[] { "a" }, original.Items);
            Assert.Equal(new[] { "a", "b" }, copy.Items);
        }

        [Fact]
        public void TypeNotSerializableThrows()
        {
            Assert.Throws<SerializationException>(() => new NotSerializable().DeepCopy());
        }
    }
}
