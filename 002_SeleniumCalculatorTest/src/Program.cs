/*
 * Drives Chrome through a web calculator page: setup opens the URL from WEBCALC_URL or a fallback
 * address, the test types 2 and 4 into inputs x and y, clicks a button and expects the result
 * element to read 6, and cleanup quits the browser. The driver is created with the class instance,
 * so all three share one browser.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System.Collections.Generic;

namespace SeleniumCalculatorTest
{
   [TestClass]
    public  class UnitTest1
    
    {
        IWebDriver driver = new ChromeDriver();

        [TestInitialize]
        public void TestSetUp()
        {

            driver.Navigate().GoToUrl(Environment.GetEnvironmentVariable("WEBCALC_URL") ?? "https://webcalc.example/");

        }

        [TestMethod]
        public void TestAddMethod()
        {
            // Fixed pauses stand in for explicit waits while the page loads and updates.
            System.Threading.Thread.Sleep(3000);
            //get input fields
            IWebElement aText = driver.FindElement(By.Id("x"));
            IWebElement bText = driver.FindElement(By.Id("y"));

            //clear textbox - set x to 2
             aText.Clear();
             aText.SendKeys("2");
            System.Threading.Thread.Sleep(3000);  

            //set y to 4
            bText.Clear();
            bText.SendKeys("4");
            System.Threading.Thread.Sleep(3000);

            //add
            IList<IWebElement> buttonList = driver.FindElements(By.TagName("Button"));
            // The first button in document order is taken as the add button.
            buttonList[0].Click();
            System.Threading.Thread.Sleep(3000);
            IWebElement resultValue = driver.FindElement(By.Id("result"));
            int expected = 6;
            // Int32.Parse throws on non-integer text, which fails the test before the assertion.
            int actual = Int32.Parse(resultValue.Text);

            //assert
            Assert.AreEqual(expected, actual);
        }

        
        [TestCleanup]
        public void TestTearDown()
        {
            driver.Quit();
        }
    }
}
