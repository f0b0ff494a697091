/*
 * NUnit tests that pin down when each VerifyNotNull overload throws and when it passes, grouped by
 * target: class references, nullable structs, object arrays and strings, plus blank name and
 * message fallbacks. Failure tests use a constraint chain that checks the exception type, that
 * Message starts with the expected text, and that ParamName equals the expected name. StartsWith
 * is used because the exception appends parameter information to the message. The expected default
 * texts are repeated here as constants, so changing a default in Extension means changing the
 * matching constant. Success tests only assert that nothing is thrown.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;


namespace NullCheckExtensionMethods
{
    [TestFixture]
    internal class ExtensionUnitTest
    {
       

        /// <summary>
        /// Must match defaultExceptionMessage in Extension and the framework's default
        /// ArgumentNullException text, since the one- and two-argument class and nullable overloads
        /// rely on the latter.
        /// </summary>
        private const string defaultExMessage = "Value cannot be null.";
        /// <summary>
        /// Must match nullStringExceptionMsg, which every string overload uses when no usable
        /// message is given.
        /// </summary>
        private const string defaultExMessageForString = "String value cannot be null , empty or whitespace.";
        /// <summary>
        /// Must match defaultParameterName; it is expected whenever no name or a blank name is
        /// passed.
        /// </summary>
        private const string defaultParamName = "Unknown";


        #region objectOfAnyClass
        [Test]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenCalledOnNullObjectOfClass()
        {   
            // Declared as object so the class-constrained overload is chosen; calling it on a null
            // reference is legal because an extension method is a static call.
            object obj = null;
            // Is.TypeOf requires exactly ArgumentNullException, not a derived type, and
            // Property("ParamName") checks the name the throw helper received.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                          .And.Message.StartsWith(defaultExMessage)
                          .And.Property("ParamName")
                          .EqualTo(defaultParamName),()=> {obj.VerifyNotNull();});


        }


        [Test]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenCalledOnNullObjectOfClass_WithParamName()
        {
            object obj = null;
            string paramName;
            paramName = "salary";

            // With a name but no message, the framework default text is still expected, so only
            // ParamName differs from the previous test.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                          .And.Message.StartsWith(defaultExMessage)
                          .And.Property("ParamName")
                          .EqualTo(paramName), () => { obj.VerifyNotNull(paramName); });
        }

        [Test]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenCalledOnNullObjectOfClass_WithParamNameAndMessage()
        {
            object obj = null;
            string paramName;
            paramName = "salary";
            string message = "Salary can not be null or empty :-)";

            // The custom message must appear at the start of Message; the exception adds the
            // parameter name after it.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                         .And.Message.StartsWith(message)
                         .And.Property("ParamName")
                         .EqualTo(paramName), () => { obj.VerifyNotNull(paramName,message); });

        }


        [Test]
        public void VerifyNotNull_Should_NotThrowArgumentNullExceptionWhenCalledOnObjectOfClass()
        {
            // Any non-null instance passes; the test only requires that no exception reaches
            // Assert.DoesNotThrow.
            object obj = new object();

            Assert.DoesNotThrow(() =>
            {
                obj.VerifyNotNull();
            });

        }


        [Test]
        public void VerifyNotNull_Should_NotThrowArgumentNullExceptionWhenCalledOnObjectOfClass_WithParamName()
        {
            object obj = new object();
            string paramName;
            paramName = "salary";

            Assert.DoesNotThrow(() =>
            {
                obj.VerifyNotNull(paramName);
            });

        }


        [Test]
        public void VerifyNotNull_Should_NotThrowArgumentNullExceptionWhenCalledOnObjectOfClass_WithParamNameAndMessage()
        {
            object obj = new object();
            string paramName;
            paramName = "salary";
            string message = "Salary can not be null or empty :-)";

            Assert.DoesNotThrow(() =>
            {
                
                obj.VerifyNotNull(paramName, message);
            });

        }
        #endregion

        #region NullableType
        [Test]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenCalledOnNullableTypeHavingNullValue()
        {
            // An int? with no value binds to the struct overload, which tests HasValue rather than
            // a reference.
            int? nullableInt = null;

            
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                          .And.Message.StartsWith(defaultExMessage)
                          .And.Property("ParamName")
                          .EqualTo(defaultParamName), () => { nullableInt.VerifyNotNull(); });
        }


        [Test]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenCalledOnNullableTypeHavingNullValue_withParamName()
        {
            int? nullableInt = null;
            string paramName;
            paramName = "employee";
            

            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                          .And.Message.StartsWith(defaultExMessage)
                          .And.Property("ParamName")
                          .EqualTo(paramName), () => { nullableInt.VerifyNotNull(paramName); });



        }

        [Test]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenCalledOnNullableTypeHavingNullValue_withParamNameAndMessage()
        {
            int? nullableInt = null;
            string paramName;
            paramName = "employeeCount";
            var message = "Employee count can not be null";




            // The three-argument nullable overload passes the given message through unchanged
            // because it is not blank.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                          .And.Message.StartsWith(message)
                          .And.Property("ParamName")
                          .EqualTo(paramName), () => { nullableInt.VerifyNotNull(paramName,message); });

        }




        [Test]
        public void VerifyNotNull_ShouldNotThrowArgumentNullExceptionWhenCalledOnNullableTypeHavingValue()
        {
            // A value of 3 sets HasValue, so nothing is thrown; a value of 0 would pass as well,
            // since only HasValue is checked.
            int? nullableInt = 3;

            Assert.DoesNotThrow(() => { nullableInt.VerifyNotNull(); });
        }


        [Test]
        public void VerifyNotNull_ShouldNotThrowArgumentNullExceptionWhenCalledOnNullableTypeHavingValue_withParamName()
        {
            int? nullableInt = 5;
            string paramName;
            paramName = "employee";

            Assert.DoesNotThrow(() => { nullableInt.VerifyNotNull(paramName); });

        }

        [Test]
        public void VerifyNotNull_ShouldNotThrowArgumentNullExceptionWhenCalledOnNullableTypeHavingValue_withParamNameAndMessage()
        {
            int? nullableInt = 8;
            string paramName;
            paramName = "employeeCount";
            var message = "Employee count can not be null";




            Assert.DoesNotThrow(() => { nullableInt.VerifyNotNull(paramName, message); });

        }
        #endregion

        #region Array

        /// <summary>
        /// The null in these cases sits at the start or the end of the data; the loop throws at the
        /// first null it meets, always with the default name and message.
        /// </summary>
        [TestCase("string one", "String two", null)]
        [TestCase(new object[]{5,4,32,null })]
        [TestCase(null, 22, 23.50)]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenAnyOfElement_InArrayIsNull(object[] arrayOfObjects)
        {

            // The array overload takes no name or message, so only the defaults can be expected.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                                           .And.Message.StartsWith(defaultExMessage)
                                           .And.Property("ParamName")
                                           .EqualTo(defaultParamName), () => { arrayOfObjects.VerifyNotNull(); });

        }

        [Test]
        public  void VerifyNotNull_ShouldNotThrowArgumentNullExceptionWhenArrayElementsAreNotNull()
        {
            // Mixes plain objects with boxed numbers; a boxed value type is never null, so every
            // element passes.
            object[] argsOne = {new object(),5,6, new object()};
            object[] argsTwo = { new object(), new List(), new Uri(@"htt:\www.CodeProject.com"), new Stack<int>() };
            object[] argsThree = { 1,2.2,-33,5.5F};

            // Running the three arrays through one loop gives a separate DoesNotThrow for each.
            var argListsOfArray = new List<object[]>() { argsOne,argsTwo,argsThree};



            foreach (var args in argListsOfArray)
            {
                Assert.DoesNotThrow(() => {args.VerifyNotNull(); });
            }

            int intValue = 30;
            double? nullableDouble = 3.3;
            object obj = new object();


            // A nullable that has a value boxes to its underlying value, which is non-null, so
            // nullableDouble passes here.
            Assert.DoesNotThrow(() => { new object[] { intValue, nullableDouble, obj }.VerifyNotNull(); });

            // String literals are non-null objects, so the array check passes without any
            // whitespace test; that test belongs only to the string overloads.
            Assert.DoesNotThrow(() => { new object[] { "String one", "String two" }.VerifyNotNull(); });

            string strOne = "String One";
            string strTwo = "String Two";

            Assert.DoesNotThrow(() => { new object[] { strOne, strTwo }.VerifyNotNull(); });
        }
        #endregion




        #region string

        /// <summary>
        /// (string[])null passes a single null to stringArg; the other cases cover empty text and
        /// whitespace of several lengths, all rejected by IsNullOrWhiteSpace.
        /// </summary>
        [TestCase((string[])null)]
        [TestCase("")]
        [TestCase("            ")]
        [TestCase(" ")]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenTargetIsNullString(string stringArg)
        {

            // The one-argument string overload reports the string-specific message, not the
            // general default used for objects and nullables.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                                           .And.Message.StartsWith(defaultExMessageForString)
                                           .And.Property("ParamName")
                                           .EqualTo(defaultParamName), () => { stringArg.VerifyNotNull(); });
           
        }


        [TestCase(" ")]
        [TestCase("")]
        [TestCase((string[])null)]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenTargetIsNullString_withParamName(string stringArg)
        {
            var paramName = "Url";

            // A name is given but no message, so the expected text is still the string-specific
            // default.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                                           .And.Message.StartsWith(defaultExMessageForString)
                                           .And.Property("ParamName")
                                           .EqualTo(paramName), () => { stringArg.VerifyNotNull(paramName); });


        }

        [TestCase("")]
        [TestCase((string[])null)]
        [TestCase(" ")]
        public void VerifyNotNull_ShouldThrowArgumentNullExceptionWhenTargetIsNullString_withParamNameAndMessage(string stringArg)
        {
            var paramName = "url";
            var message = "URL can not be null, empty or whitespace.";

            // A non-blank custom message replaces the string default, and the given name is
            // reported as is.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                .And.Message.StartsWith(message)
                .And.Property("ParamName")
                .EqualTo(paramName), () => { stringArg.VerifyNotNull(paramName,message); });

        }

        /// <summary>
        /// Strings with surrounding spaces still pass, because IsNullOrWhiteSpace only rejects text
        /// made entirely of whitespace.
        /// </summary>
        [TestCase("xyz  ")]
        [TestCase("Abc")]
        [TestCase(" 123")]
        public void VerifyNotNull_ShouldNotThrowArgumentNullExceptionWhenTargetStringIsNotNull(string stringArgs)
        {
            Assert.DoesNotThrow(() => { stringArgs.VerifyNotNull(); });
        }


        [TestCase(@"        C:\Users\User1\MyDocuments")]
        [TestCase(@"C:\Users\User1\MyDocuments")]
        [TestCase(@"   C:\Users\User1\MyDocuments  ")]
        public void VerifyNotNull_ShouldNotThrowArgumentNullExceptionWhenTargetStringIsNotNull_withParameter(string stringArgs)
        {
            var paramName = "path";

            // Adding a name does not change the check; it only affects the exception, which is not
            // raised here.
            Assert.DoesNotThrow(() => { stringArgs.VerifyNotNull(paramName); });
        }


        [TestCase(@"C:\MyFile.txt")]
        [TestCase(@" C:\MyFile.txt")]
        [TestCase(@"C: ")]
        public void VerifyNotNull_ShouldNotThrowArgumentNullExceptionWhenTargetStringIsNotNull_withParamNameAndMessage(string stringArgs)
        {
            var paramName = "fileLocation";
            var message = "File location can not be null , empty or whitespace";

            Assert.DoesNotThrow(() => { stringArgs.VerifyNotNull(paramName, message); });
        }

        #endregion

        #region blankNameAndMessage

        /// <summary>
        /// A null or whitespace name is reported as the default name, and a blank message gives
        /// each overload's default text.
        /// </summary>
        [TestCase((string[])null)]
        [TestCase(" ")]
        public void VerifyNotNull_ShouldReportDefaultNameAndMessageWhenBlankNameAndMessageGiven(string blank)
        {
            object obj = null;
            int? nullableInt = null;
            string stringArg = null;

            // The three-argument class overload turns a blank message into defaultExceptionMessage
            // and a blank name into the default name.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                          .And.Message.StartsWith(defaultExMessage)
                          .And.Property("ParamName")
                          .EqualTo(defaultParamName), () => { obj.VerifyNotNull(blank, blank); });

            // The three-argument nullable overload applies the same two fallbacks as the class
            // overload, so the expectations are identical.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                          .And.Message.StartsWith(defaultExMessage)
                          .And.Property("ParamName")
                          .EqualTo(defaultParamName), () => { nullableInt.VerifyNotNull(blank, blank); });

            // The string overload falls back to its own message, so the expected text differs from
            // the two assertions above.
            Assert.Throws(Is.TypeOf<ArgumentNullException>()
                          .And.Message.StartsWith(defaultExMessageForString)
                          .And.Property("ParamName")
                          .EqualTo(defaultParamName), () => { stringArg.VerifyNotNull(blank, blank); });
        }
        #endregion
    }


}
