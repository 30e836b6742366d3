/*
 * Uses Selenium to drive Chrome: it opens a page, types 2 and 4 into the fields with ids x and y,
 * and clicks the first button. Fixed three-second sleeps separate the steps, and the finally block
 * quits the browser even if a lookup throws.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

namespace ConsoleApp2
{
    class Program
    {
        static void Main(string[] args)
        {

            IWebDriver driver = new ChromeDriver();

            try
            {
                // The SUM_PAGE_URL environment variable overrides the default address.
                driver.Navigate().GoToUrl(System.Environment.GetEnvironmentVariable("SUM_PAGE_URL") ?? "https://sum-page.example/");

                System.Threading.Thread.Sleep(3000);

                IWebElement xField = driver.FindElement(By.Id("x"));
                IWebElement yField= driver.FindElement(By.Id("y"));

                xField.Clear();
                xField.SendKeys("2");
                System.Threading.Thread.Sleep(3000);

                yField.Clear();
                yField.SendKeys("4");
                System.Threading.Thread.Sleep(3000);
            
                System.Collections.Generic.IList<IWebElement> buttons = driver.FindElements(By.TagName("Button"));
            
                // If the page has no button, indexing the empty list throws, and the finally block
                // still runs.
                buttons[0].Click();

                System.Threading.Thread.Sleep(3000);
            }
            finally
            {
                driver.Quit();
            }
        }
    }
}
