/*
 * Upgrades an executable's .config file in numbered steps, starting from the number stored under
 * the appSettings key ConfigVersion and ending at CurrentVersion. UpdateConfig reads that number
 * and calls UpdateVersionN for each step in order. Step 0 sets the default proxy's
 * useDefaultCredentials through System.Configuration. Steps 1 to 12 each run a checkVersionN that
 * loads the XML from disk, adds or changes WCF bindings, client endpoints, app settings or
 * assembly binding redirects, and saves when needed; the step stores N+1 only when its check
 * returns true. Every step reloads the file and the stored version is read again after each one,
 * so a step sees what the previous one saved and the run halts at the first step that cannot
 * apply. The checkElement, checkAttribute and findElement helpers give find-or-create and
 * find-only access to the XML tree for the later steps.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel.Configuration;
using System.Xml.Linq;

namespace OltreExeConfigUpdate
{
    /// <summary>
    /// Holds only the executable path and caches no document, so each operation opens the
    /// configuration file again and works on its current content on disk.
    /// </summary>
    class OltreExeConfigUpdate
    {
        /// <summary>
        /// Path of the executable, not of its config. XML reads append ".config" themselves, while
        /// ConfigurationManager.OpenExeConfiguration takes the executable path and finds the
        /// .config file beside it from that.
        /// </summary>
        string exeFilename;
        /// <summary>
        /// Version written by the last step and upper bound of the update loop. Step i takes a file
        /// from version i to i+1, so a file at version 10 gets steps 10, 11 and 12, and a file
        /// stored at 13 or above is left untouched.
        /// </summary>
        const int CurrentVersion = 13;

        public OltreExeConfigUpdate(string Filename)
        {
            // No check is made here; a missing or malformed file only shows up when a method first
            // loads it.
            exeFilename = Filename;
        }

        /// <summary>
        /// Find-or-create by tag name. The search covers all descendants, not just direct children,
        /// and takes the first in document order. When nothing matches, the new element is appended
        /// as a direct child of parent. So for a binding that already holds a &lt;security&gt;
        /// element deeper inside, that one is returned and nothing is added.
        /// </summary>
        private XElement checkElement(XElement parent, string elementName)
        {
            IEnumerable<XElement> elements = parent.Descendants().Where(x => x.Name== elementName);
            XElement element;

            if (elements.Count() == 0)
            {
                element = new XElement(elementName);
                // The new element is appended after parent's existing children.
                parent.Add(element);
            }
            else
                element = elements.First();

            return element;
        }

        /// <summary>
        /// Same find-or-create, but a match must also carry attributeName with exactly
        /// attributeValue. An element with the right tag and another value, or no value, does not
        /// count, and the new element carries that attribute so the next call finds it. Example:
        /// looking for endpoint name="AuthenticationPort" when only other endpoints exist adds
        /// &lt;endpoint name="AuthenticationPort"/&gt; to the client element.
        /// </summary>
        private XElement checkElement(XElement parent , string elementName, string attributeName, string attributeValue)
        {
            // The null test comes first, so Value is never read on an element that lacks the
            // attribute.
            IEnumerable<XElement> elements = parent.Descendants().Where(x => x.Name == elementName && x.Attribute(attributeName)!=null && x.Attribute(attributeName).Value == attributeValue);
            XElement element;

            if (elements.Count() == 0)
            {
                    element = new XElement(elementName);
                    element.Add(new XAttribute(attributeName, attributeValue));
                    parent.Add(element);
            }
            else
                element = elements.First();

            return element;
        }

        /// <summary>
        /// Makes the attribute hold exactly attributeValue: it is added when absent and overwritten
        /// when different. Callers using this helper therefore replace whatever the file held, e.g.
        /// an endpoint address edited by hand is reset. Steps 1 to 5 instead only add attributes
        /// that are missing.
        /// </summary>
        private XAttribute checkAttribute(XElement element, string attributeName, string attributeValue)
        {
            IEnumerable<XAttribute> attributes = element.Attributes().Where(x =>x.Name == attributeName);
            XAttribute attribute;
            
            if (attributes.Count() == 0)
            {
                // A new attribute is placed after the element's existing attributes.
                attribute = new XAttribute(attributeName, attributeValue);
                element.Add(attribute);
            }
            else
            {
                attribute = attributes.First();
                if (attribute.Value != attributeValue)
                {
                    attribute.Value = attributeValue;
                }
            }

            return attribute;
        }

        /// <summary>
        /// Lookup-only counterpart of the attribute-matching checkElement. It returns the first
        /// descendant that matches, or null, and never changes the tree.
        /// </summary>
        private XElement findElement(XElement parent, string elementName, string attributeName, string attributeValue)
        {
            IEnumerable<XElement> elements = parent.Descendants().Where(x => x.Name == elementName && x.Attribute(attributeName) != null && x.Attribute(attributeName).Value == attributeValue);

            if (elements.Count() == 0)
            {
                return null;
            }
            else
            {
                XElement element = elements.First();
                return element;
            }
        }

        /// <summary>
        /// Sets UseDefaultCredentials on the system.net/defaultProxy section through the
        /// System.Configuration object model and saves the file. Nothing is written when the
        /// section comes back null.
        /// </summary>
        private void AddDefaultProxyCredentials()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(exeFilename);
            if (config != null)
            {
                System.Net.Configuration.DefaultProxySection proxySection = (System.Net.Configuration.DefaultProxySection)config.GetSection("system.net/defaultProxy");
                if (proxySection != null)
                {
                    proxySection.UseDefaultCredentials = true;
                    // Save writes the .config file beside the executable, so the XDocument.Load
                    // calls of later steps read the new attribute.
                    config.Save();
                }
            }
        }

        /// <summary>
        /// Reports whether the first &lt;defaultProxy&gt; anywhere in the file has a
        /// useDefaultCredentials attribute. Only its presence counts: useDefaultCredentials="false"
        /// also returns true, and step 0 then leaves that value as it is.
        /// </summary>
        private bool ExistDefaultProxyCredentials()
        {
            // XDocument.Load throws when the file is missing or not well-formed. There is no
            // handler here or in UpdateConfig, so that exception reaches UpdateConfig's caller.
            IEnumerable<XElement> nodes = XDocument.Load(exeFilename + ".config").Root.Descendants("defaultProxy").Select(x => x);
            if (nodes.Count() > 0)
            {
                XElement node = nodes.First();
                if ((node != null) &&(node.Attribute("useDefaultCredentials")!=null ))
                {
                    return true;
                }
            }
            return false;
        }

        // AddDefaultCredential?
        private void UpdateVersion0()
        {
            // Step 0 writes version 1 whether or not the proxy change was needed, so it never
            // stops the loop.
            if (!ExistDefaultProxyCredentials())
            {
                AddDefaultProxyCredentials();
            }

            SetVersion(1);
        }

        /// <summary>
        /// Builds the first WCF client setup: system.serviceModel, bindings, basicHttpBinding, one
        /// binding, client and one endpoint, creating each level that is missing. Each search takes
        /// the first descendant with that tag, whatever its attributes. Attributes are only added
        /// when absent, so an existing endpoint keeps its own address. The method always returns
        /// true, so step 1 always moves on to 2.
        /// </summary>
        private bool checkVersion1()
        {
            string path = exeFilename + ".config";
            XDocument doc;
            bool updated = false;

            doc = XDocument.Load(path);
            
            // Search for the tag <system.serviceModel>
            IEnumerable<XElement> enumerator = doc.Root.Descendants("system.serviceModel").Select(x => x);
            XElement systemServiceModelElement;
            // Descendants searches at any depth under the root. A newly created
            // system.serviceModel is placed directly under the root.
            if (enumerator.Count() == 0)
            {
                systemServiceModelElement = new XElement("system.serviceModel");
                doc.Root.Add(systemServiceModelElement);
                updated = true;
            }
            else
                systemServiceModelElement = enumerator.First();

            // Search for the tag <bindings>
            enumerator = systemServiceModelElement.Descendants("bindings").Select(x => x);
            XElement bindingsElement;
            if (enumerator.Count() == 0)
            {
                bindingsElement = new XElement("bindings");
                systemServiceModelElement.Add(bindingsElement);
                updated = true;
            }
            else
                bindingsElement = enumerator.First();

            // Search for the tag <basicHttpBinding>
            enumerator = bindingsElement.Descendants("basicHttpBinding").Select(x => x);
            XElement basicHttpBindingElement;
            if (enumerator.Count() == 0)
            {
                basicHttpBindingElement = new XElement("basicHttpBinding");
                bindingsElement.Add(basicHttpBindingElement);
                updated = true;
            }
            else
                basicHttpBindingElement = enumerator.First();

            // Search for the tag <binding
            enumerator = basicHttpBindingElement.Descendants("binding").Select(x => x);
            // The first binding is used whatever its name. The name attribute below is added only
            // when that binding has none.
            XElement bindingElement;
            if (enumerator.Count() == 0)
            {
                bindingElement = new XElement("binding");
                basicHttpBindingElement.Add(bindingElement);
                updated = true;
            }
            else
               bindingElement= enumerator.First();

            // Add attribute {name="BasicHttpBinding_IUsSentinelService"} to element <binding>
            if (bindingElement.Attributes("name").Select(x=>x).Count() == 0)
            {
                bindingElement.Add(new XAttribute("name", "BasicHttpBinding_IUsSentinelService"));
                updated = true;
            }


            // Search for the tag <client>
            enumerator = systemServiceModelElement.Descendants("client").Select(x => x);
            XElement clientElement;
            if (enumerator.Count() == 0)
            {
                clientElement = new XElement("client");
                systemServiceModelElement.Add(clientElement);
                updated = true;
            }
            else
                clientElement = enumerator.First();

            // Search for the tag <endpoint>
            enumerator = clientElement.Descendants("endpoint").Select(x => x);
            // The first endpoint is used whatever its name, so the attributes below are filled
            // into whichever endpoint comes first.
            XElement endpointElement;
            if (enumerator.Count() == 0)
            {
                endpointElement = new XElement("endpoint");
                clientElement.Add(endpointElement);
                updated = true;
            }
            else
                endpointElement = enumerator.First();

            // Add attribute {address="http://localhost:8000/usss"} to element <enpoint>
            if (endpointElement.Attributes("address").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("address", "http://localhost:8000/usss"));
                updated = true;
            }

            // Add attribute {binding="basicHttpBinding"} to element <enpoint>
            if (endpointElement.Attributes("binding").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("binding", "basicHttpBinding"));
                updated = true;
            }

            // Add attribute {bindingConfiguration="BasicHttpBinding_IUsSentinelService"} to element <enpoint>
            if (endpointElement.Attributes("bindingConfiguration").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("bindingConfiguration", "BasicHttpBinding_IUsSentinelService"));
                updated = true;
            }

            // Add attribute {contract="IUsSentinelService"} to element <enpoint>
            if (endpointElement.Attributes("contract").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("contract", "IUsSentinelService"));
                updated = true;
            }

            // Add attribute {name="BasicHttpBinding_IUsSentinelService"} to element <enpoint>
            if (endpointElement.Attributes("name").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("name", "BasicHttpBinding_IUsSentinelService"));
                updated = true;
            }

            // Only if modified, Save
            if (updated)
                doc.Save(path);

            // Returns true even when nothing changed. In that case the file is not written, and
            // its formatting stays as it was.
            return true;
        }

        /// <summary>
        /// Unlike step 1, this step creates nothing along the path: a missing system.serviceModel,
        /// bindings or basicHttpBinding returns false, and the stored version stays at 2. When the
        /// path exists, sendTimeout="00:05:00", five minutes in TimeSpan notation, is added only
        /// when absent, so an existing timeout is kept whatever its value.
        /// </summary>
        private bool checkVersion2()
        {
            string path = exeFilename + ".config";
            bool updated = false;

            XDocument doc = XDocument.Load(path);

            // Search for the tag <system.serviceModel>
            IEnumerable<XElement> enumerator = doc.Root.Descendants("system.serviceModel").Select(x => x);
            // Returning false before any change leaves the file on disk exactly as it was.
            if (enumerator.Count() == 0)
            {
                return false;
            }

            XElement systemServiceModelElement = enumerator.First();

            // Search for the tag <bindings>
            enumerator = systemServiceModelElement.Descendants("bindings").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }


            XElement bindingsElement = enumerator.First();

            // Search for the tag <basicHttpBinding>
            enumerator = bindingsElement.Descendants("basicHttpBinding").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }
            XElement basicHttpBindingElement = enumerator.First();

            // Search for the tag <binding
            IEnumerable<XElement> bindingElements;
            // This lookup reads the name attribute of every binding; a binding without one does
            // not match.
            bindingElements = basicHttpBindingElement.Descendants("binding").Where(x => (string)x.Attribute("name") == "BasicHttpBinding_IUsSentinelService");
            if (bindingElements.Count() == 0)
            {
                return false; ;
            }
            // Takes the first binding with that exact name; any later binding with the same name
            // is left alone.
            XElement bindingElement = bindingElements.First();

            // Add attribute {sendTimeout="00:05:00"} to element <binding>
            if (bindingElement.Attributes("sendTimeout").Select(x => x).Count() == 0)
            {
                bindingElement.Add(new XAttribute("sendTimeout", "00:05:00"));
                updated = true;
            }

            // Only if modified, Save
            if (updated)
                doc.Save(path);

            // True also when sendTimeout was already present, so an existing value counts as done.
            return true;
        }

        /// <summary>
        /// Adds a second service: a named binding under basicHttpBinding and an endpoint of the
        /// same name under client. The path down to basicHttpBinding must already exist, otherwise
        /// false keeps the version at 3. Client, by contrast, is created when missing. Endpoint
        /// attributes are filled in only where absent.
        /// </summary>
        private bool checkVersion3()
        {
            string path = exeFilename + ".config";
            bool updated = false;

            XDocument doc = XDocument.Load(path);

            // Search for the tag <system.serviceModel>
            IEnumerable<XElement> enumerator = doc.Root.Descendants("system.serviceModel").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            XElement systemServiceModelElement = enumerator.First();

            // Search for the tag <bindings>
            enumerator = systemServiceModelElement.Descendants("bindings").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            XElement bindingsElement = enumerator.First();

            // Search for the tag <basicHttpBinding>
            enumerator = bindingsElement.Descendants("basicHttpBinding").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            XElement basicHttpBindingElement = enumerator.First();

            // Check binding or add
            IEnumerable<XElement> enumerator2;
            XElement bindingElement;
            // A new binding gets only its name here. Step 4 later adds sendTimeout to this same
            // binding, found again by the same name.
            enumerator2 = basicHttpBindingElement.Descendants("binding").Where(x => (string)x.Attribute("name") == "BasicHttpBinding_IVehiclesDbUpdateWebService");
            if (enumerator2.Count() == 0)
            {
                bindingElement = new XElement("binding");
                basicHttpBindingElement.Add(bindingElement);
                bindingElement.Add(new XAttribute("name", "BasicHttpBinding_IVehiclesDbUpdateWebService"));
                updated = true;
            }

            // Search for the tag <client>
            enumerator = systemServiceModelElement.Descendants("client").Select(x => x);
            XElement clientElement;
            if (enumerator.Count() == 0)
            {
                clientElement = new XElement("client");
                systemServiceModelElement.Add(clientElement);
                updated = true;
            }
            else
                clientElement = enumerator.First();

            // Check endpoint or add
            enumerator2 = clientElement.Descendants("endpoint").Where(x => (string)x.Attribute("name") == "BasicHttpBinding_IVehiclesDbUpdateWebService");
            XElement endpointElement;
            if (enumerator2.Count() == 0)
            {
                // A new endpoint starts without a name. The name check at the end of this method
                // adds it before the save, and steps 6 and later look the endpoint up by that
                // name.
                endpointElement = new XElement("endpoint");
                clientElement.Add(endpointElement);
                updated = true;
            }
            else
                endpointElement = enumerator2.First();

            
            // Add attribute {address="http://www.drarotec.com:8000/DRAROTEC.BancaDati.Update.VehiclesDbUpdateWebService"} to element <enpoint>
            if (endpointElement.Attributes("address").Select(x => x).Count() == 0)
            {
                // Written only when missing; step 6 later overwrites this address without checking
                // its old value.
                endpointElement.Add(new XAttribute("address", "http://www.drarotec.com:8000/DRAROTEC.BancaDati.Update.VehiclesDbUpdateWebService"));
                updated = true;
            }

            // Add attribute {binding="basicHttpBinding"} to element <enpoint>
            if (endpointElement.Attributes("binding").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("binding", "basicHttpBinding"));
                updated = true;
            }

            // Add attribute {bindingConfiguration="BasicHttpBinding_IVehiclesDbUpdateWebService"} to element <enpoint>
            if (endpointElement.Attributes("bindingConfiguration").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("bindingConfiguration", "BasicHttpBinding_IVehiclesDbUpdateWebService"));
                updated = true;
            }

            // Add attribute {contract="IVehiclesDbUpdateWebService"} to element <enpoint>
            if (endpointElement.Attributes("contract").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("contract", "IVehiclesDbUpdateWebService"));
                updated = true;
            }

            // Add attribute {name="BasicHttpBinding_IVehiclesDbUpdateWebService"} to element <enpoint>
            if (endpointElement.Attributes("name").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("name", "BasicHttpBinding_IVehiclesDbUpdateWebService"));
                updated = true;
            }
            // Only if modified, Save
            if (updated)
                doc.Save(path);

            return true;
        }

        /// <summary>
        /// Adds sendTimeout="00:00:01", one second, to the binding step 3 added, and recreates that
        /// binding by name if it is gone. Returns false only when system.serviceModel, bindings or
        /// basicHttpBinding is missing. An existing sendTimeout is kept, whatever its value.
        /// </summary>
        private bool checkVersion4()
        {
            string path = exeFilename + ".config";
            bool updated = false;

            XDocument doc = XDocument.Load(path);

            // Search for the tag <system.serviceModel>
            IEnumerable<XElement> enumerator = doc.Root.Descendants("system.serviceModel").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            // The path is walked by reusing enumerator, and only the first match at each level is
            // followed.
            enumerator = enumerator.First().Descendants("bindings").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            enumerator = enumerator.First().Descendants("basicHttpBinding").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            XElement basicHttpBindingElement = enumerator.First();

            // Check binding or add
            IEnumerable<XElement> enumerator2 = basicHttpBindingElement.Descendants("binding").Where(x => (string)x.Attribute("name") == "BasicHttpBinding_IVehiclesDbUpdateWebService");
            XElement bindingElement;
            if (enumerator2.Count() == 0)
            {
                bindingElement = new XElement("binding");
                basicHttpBindingElement.Add(bindingElement);
                bindingElement.Add(new XAttribute("name", "BasicHttpBinding_IVehiclesDbUpdateWebService"));
                updated = true;
            }
            else
                bindingElement = enumerator2.First();

            // Add attribute {sendTimeout="00:00:01"} to element <binding>
            if (bindingElement.Attributes("sendTimeout").Select(x => x).Count() == 0)
            {
                bindingElement.Add(new XAttribute("sendTimeout", "00:00:01"));
                updated = true;
            }
            // Only if modified, Save
            if (updated)
                doc.Save(path);

            return true;
        }

        // UpdateVersion5
        private bool checkVersion5()
        {
            // Adds a binding and an endpoint for another SOAP service. The binding gets
            // allowCookies and a security element with mode Transport, which in WCF
            // basicHttpBinding means the transport carries the security, so it goes with an https
            // address. As in step 3, the path to basicHttpBinding must exist, client is created
            // when missing, and endpoint attributes are only added when absent.
            string path = exeFilename + ".config";
            bool updated = false;

            XDocument doc = XDocument.Load(path);

            // Search for the tag <system.serviceModel>
            IEnumerable<XElement> enumerator = doc.Root.Descendants("system.serviceModel").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            XElement systemServiceModelElement = enumerator.First();

            // Search for the tag <bindings>
            enumerator = systemServiceModelElement.Descendants("bindings").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            XElement bindingsElement = enumerator.First();

            // Search for the tag <basicHttpBinding>
            enumerator = bindingsElement.Descendants("basicHttpBinding").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            XElement basicHttpBindingElement = enumerator.First();

            // Check binding or add
            IEnumerable<XElement> enumerator2;
            XElement bindingElement;
            enumerator2 = basicHttpBindingElement.Descendants("binding").Where(x => (string)x.Attribute("name") == "fatelwV1SoapBinding");
            if (enumerator2.Count() == 0)
            {
                bindingElement = new XElement("binding");
                basicHttpBindingElement.Add(bindingElement);
                bindingElement.Add(new XAttribute("name", "fatelwV1SoapBinding"));
                updated = true;
            }
            else
                bindingElement = enumerator2.First();

            // Add attribute {allowCookies="true" or security mode} to element <binding>
            if (bindingElement.Attributes("allowCookies").Select(x => x).Count() == 0)
            {
                // Added only when the attribute is missing, so allowCookies="false" already in the
                // file stays false.
                bindingElement.Add(new XAttribute("allowCookies", "true"));
                updated = true;
            }

            // A security element with a mode other than Transport, or with no mode, is set to
            // Transport; a binding without one gets a new one.
            enumerator2 = bindingElement.Descendants("security").Where(x => (string)x.Attribute("mode") == "Transport");
            if (enumerator2.Count() == 0)
            {
                checkAttribute(checkElement(bindingElement, "security"), "mode", "Transport");
                updated = true;
            }


            // Search for the tag <client>
            enumerator = systemServiceModelElement.Descendants("client").Select(x => x);
            XElement clientElement;
            if (enumerator.Count() == 0)
            {
                clientElement = new XElement("client");
                systemServiceModelElement.Add(clientElement);
                updated = true;
            }
            else
                clientElement = enumerator.First();

            // Check endpoint or add
            enumerator2 = clientElement.Descendants("endpoint").Where(x => (string)x.Attribute("name") == "fatelwV1");
            // The endpoint is matched by name here, unlike step 1, so an unrelated first endpoint
            // is not touched.
            XElement endpointElement;
            if (enumerator2.Count() == 0)
            {
                endpointElement = new XElement("endpoint");
                clientElement.Add(endpointElement);
                updated = true;
            }
            else
                endpointElement = enumerator2.First();


            // Add attribute {address="https://fatturapa-test.zucchetti.it/test/services/fatelwV1"} to element <enpoint>
            if (endpointElement.Attributes("address").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("address", "https://fatturapa-test.zucchetti.it/test/services/fatelwV1"));
                updated = true;
            }

            // Add attribute {binding="basicHttpBinding"} to element <enpoint>
            if (endpointElement.Attributes("binding").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("binding", "basicHttpBinding"));
                updated = true;
            }

            // Add attribute {bindingConfiguration="fatelwV1SoapBinding"} to element <enpoint>
            if (endpointElement.Attributes("bindingConfiguration").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("bindingConfiguration", "fatelwV1SoapBinding"));
                updated = true;
            }

            // Add attribute {contract="fatelwV1"} to element <enpoint>
            if (endpointElement.Attributes("contract").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("contract", "fatelwV1"));
                updated = true;
            }

            // Add attribute {name="fatelwV1"} to element <enpoint>
            if (endpointElement.Attributes("name").Select(x => x).Count() == 0)
            {
                endpointElement.Add(new XAttribute("name", "fatelwV1"));
                updated = true;
            }
            // Only if modified, Save
            if (updated)
                doc.Save(path);


            return true;
        }


        // Update VehiclesDbUpdateWebService address endpoint on test machines
        private bool checkVersion6()
        {
            // Replaces the address of the endpoint step 3 created, whatever it currently holds. A
            // missing level, a missing named endpoint or an endpoint without an address returns
            // false, and the run stops at version 6. When the method gets that far the file is
            // always saved, even if the address already had the same value.
            string path = exeFilename + ".config";
            bool updated = false;

            XDocument doc = XDocument.Load(path);

            // Search for the tag <system.serviceModel>
            IEnumerable<XElement> enumerator = doc.Root.Descendants("system.serviceModel").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            // Client is looked for only under the first system.serviceModel.
            enumerator = enumerator.First().Descendants("client").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return false;
            }

            enumerator = enumerator.First().Descendants("endpoint").Where(x => (string)x.Attribute("name") == "BasicHttpBinding_IVehiclesDbUpdateWebService");
            if (enumerator.Count() == 0)
            {
                return false;
            }

            XElement endpointElement = enumerator.First();

            IEnumerable<XAttribute> addressAttributeEnumerator = endpointElement.Attributes("address").Select(x => x);
            if (addressAttributeEnumerator.Count() == 0)
            {
                return false;
            }

            // An XElement cannot hold two attributes with the same name, so this is the one
            // address attribute of the endpoint.
            addressAttributeEnumerator.First().Value = "http://updateb.drarotec.com:8000/DRAROTEC.BancaDati.Update.VehiclesDbUpdateWebService";

            // Save
            doc.Save(path);
            return true;
        }

        // Update VehiclesDbUpdateWebService workflow
        private bool checkVersion7()
        {
            // From here on, steps use the find-or-create helpers together with checkAttribute, so
            // settings are enforced rather than only added. Two bindings and two endpoints,
            // matched by name, are created when missing, and their fixed attributes are
            // overwritten. The getter helpers return null when any level of their path is missing,
            // so this step expects system.serviceModel, bindings, basicHttpBinding and client to
            // be present, as step 1 creates them. The method saves and returns true every time it
            // completes.
            string path = exeFilename + ".config";
            XDocument doc = XDocument.Load(path);

            XElement systemServiceModelBindingsBasicHttpBindingElement=getSystemServiceModelBindingsBasicHttpBindingElement(doc);

            // Create binding element if missing
            XElement datVehicleRepairServicePortBindingElement=checkElement(systemServiceModelBindingsBasicHttpBindingElement, "binding", "name", "VehicleRepairServicePortBinding");
            // Sets maxReceivedMessageSize to 10000000 bytes, about 9.5 MiB, and security mode to
            // Transport on this binding.
            checkDatVehicleRepairServicePortBindingElement(datVehicleRepairServicePortBindingElement);

            XElement datAuthenticationPortBindingElement=checkElement(systemServiceModelBindingsBasicHttpBindingElement, "binding", "name", "AuthenticationPortBinding");
            checkDatAuthenticationPortBindingElement(datAuthenticationPortBindingElement);

            // Search for the tag <client>
            XElement systemServiceModelClientElement= getSystemServiceModelClientElement(doc);

            // Endpoints are matched by name under the first client element. The name stays as
            // passed to checkElement, while address, binding, bindingConfiguration and contract
            // are overwritten by the helper.
            XElement datVehicleRepairServicePortElement = checkElement(systemServiceModelClientElement, "endpoint", "name", "VehicleRepairServicePort");
            checkDatVehicleRepairServicePortElement(datVehicleRepairServicePortElement);

            XElement datAuthenticationPortElement = checkElement(systemServiceModelClientElement, "endpoint", "name", "AuthenticationPort");
            checkDatAuthenticationPortElement(datAuthenticationPortElement);

            // Save
            doc.Save(path);

            return true;
        }

        // FatelwV2
        private bool checkVersion8()
        {
            // Same pattern as step 7 for one more binding and endpoint pair: the binding gets
            // allowCookies and Transport security, and the named endpoint has its four attributes
            // overwritten. Basic HTTP binding and client must already exist, as in step 7.
            string path = exeFilename + ".config";
            XDocument doc = XDocument.Load(path);

            XElement bindingElement = getSystemServiceModelBindingsBasicHttpBindingElement(doc);

            // Create binding element if missing
            XElement fatelwV2BindingBindingElement = checkElement(bindingElement, "binding", "name", "fatelwV2Binding");
            checkFatelwV2BindingBindingElement(fatelwV2BindingBindingElement);


            // Search for the tag <client>
            XElement clientElement = getSystemServiceModelClientElement(doc);
            XElement fatelwV2EndPointElement = checkElement(clientElement, "endpoint", "name", "fatelwV2");
            checkFatelwV2EndPointElement(fatelwV2EndPointElement);

            // Save
            doc.Save(path);

            return true;
        }

        // Add missing Microsoft runtime
        private bool checkVersion9()
        {
            // Makes the first <runtime> hold the assembly binding redirects in the literal block
            // below. When that runtime already equals the block, nothing is written. Otherwise the
            // redirects are merged and the file is saved. The method always returns true.
            string path = exeFilename + ".config";

            // The XElement copy constructor gives a detached copy of the parsed tree. Parse drops
            // insignificant whitespace, as XDocument.Load does by default, so indentation alone
            // does not make the comparison below fail.
            XElement newBindingElement = new XElement(XElement.Parse(@"
<runtime>
  <assemblyBinding xmlns=""urn:schemas-microsoft-com:asm.v1"">
    <dependentAssembly>
      <assemblyIdentity name=""System.Runtime.CompilerServices.Unsafe"" publicKeyToken=""b03f5f7f11d50a3a"" culture=""neutral"" />
      <bindingRedirect oldVersion=""0.0.0.0-6.0.0.0"" newVersion=""6.0.0.0"" />
    </dependentAssembly>
    <dependentAssembly>
      <assemblyIdentity name=""System.Buffers"" publicKeyToken=""cc7b13ffcd2ddd51"" culture=""neutral"" />
      <bindingRedirect oldVersion=""0.0.0.0-4.0.3.0"" newVersion=""4.0.3.0"" />
    </dependentAssembly>
    <dependentAssembly>
      <assemblyIdentity name=""System.Threading.Tasks.Extensions"" publicKeyToken=""cc7b13ffcd2ddd51"" culture=""neutral"" />
      <bindingRedirect oldVersion=""0.0.0.0-4.2.0.1"" newVersion=""4.2.0.1"" />
    </dependentAssembly>
    <dependentAssembly>
      <assemblyIdentity name=""System.Numerics.Vectors"" publicKeyToken=""b03f5f7f11d50a3a"" culture=""neutral"" />
      <bindingRedirect oldVersion=""0.0.0.0-4.1.4.0"" newVersion=""4.1.4.0"" />
    </dependentAssembly>
  </assemblyBinding>
</runtime>
"));


            XDocument doc = XDocument.Load(path);

            // Search for the tag <runtime>
            IEnumerable<XElement> enumerator = doc.Root.Descendants("runtime").Select(x => x);
            // DeepEquals requires the same names, attributes and child content. A runtime holding
            // any extra redirect or other setting is not equal, so it goes through the merge.
            if (enumerator.Count() > 0 && XNode.DeepEquals(enumerator.First(), newBindingElement))
            {
                return true;
            }

            // An existing runtime keeps its other settings: the block's redirects replace the ones
            // for the same assemblies, so the file never gets a second runtime section.
            XNamespace nsAsm = "urn:schemas-microsoft-com:asm.v1";
            // Element returns only a direct child in the asm.v1 namespace. An assemblyBinding
            // without that namespace is not found, and one of the else branches runs instead.
            XElement assemblyBinding = enumerator.FirstOrDefault()?.Element(nsAsm + "assemblyBinding");
            if (assemblyBinding != null)
            {
                // When an element that already has a parent is added, LINQ to XML adds a copy, so
                // the block's own children stay in place and this loop over them is not disturbed.
                // Example: a runtime with a System.Buffers redirect and one other redirect ends
                // with the other redirect first, followed by all four entries of the block in
                // their order; the old System.Buffers entry is removed.
                foreach (XElement dependentAssembly in newBindingElement.Element(nsAsm + "assemblyBinding").Elements())
                {
                    // Every dependentAssembly whose identity name matches is removed, not just the
                    // first, so duplicates collapse into the single entry added next. Entries
                    // without an assemblyIdentity compare as null and are kept.
                    assemblyBinding.Elements(nsAsm + "dependentAssembly").Where(da => (string)da.Element(nsAsm + "assemblyIdentity")?.Attribute("name") == (string)dependentAssembly.Element(nsAsm + "assemblyIdentity").Attribute("name")).Remove();
                    assemblyBinding.Add(dependentAssembly);
                }
            }
            else if (enumerator.Count() > 0)
                enumerator.First().Add(newBindingElement.Elements());
            else
                doc.Root.Add(newBindingElement);
            // Every path that reaches this point has changed the tree, so the save is
            // unconditional.
            doc.Save(path);

            return true;
        }

        // Add license service endpoint and ForceProtectionType setting
        private bool checkVersion10()
        {
            // Adds a license service binding and endpoint as in step 7, and an appSettings entry
            // ForceProtectionType with value "0". getAppSettingsElement returns null when there is
            // no <appSettings>. By this step, SetVersion has already stored ConfigVersion there,
            // so the element exists.
            string path = exeFilename + ".config";
            XDocument doc = XDocument.Load(path);

            XElement systemServiceModelBindingsBasicHttpBindingElement = getSystemServiceModelBindingsBasicHttpBindingElement(doc);

            // Create binding element if missing
            XElement UsSSLicenseService_BindingElement = checkElement(systemServiceModelBindingsBasicHttpBindingElement, "binding", "name", "BasicHttpBinding_IUsSSLicenseService");
            checkUsSSLicenseServiceBindingElement(UsSSLicenseService_BindingElement);

            // Search for the tag <client>
            XElement systemServiceModelClientElement = getSystemServiceModelClientElement(doc);

            XElement UsSSLicenseServiceEndPointElement = checkElement(systemServiceModelClientElement, "endpoint", "name", "BasicHttpBinding_IUsSSLicenseService");
            checkUsSSLicenseServiceEndPointElement(UsSSLicenseServiceEndPointElement);

            // AppSettings
            XElement appSettingsElement = getAppSettingsElement(doc);
            // The key test covers all descendants of appSettings, so any element with
            // key="ForceProtectionType", whatever its tag, counts as present, and its value is
            // kept.
            if (appSettingsElement.Descendants().Where(x => ((x.Attribute("key") != null) && (x.Attribute("key").Value == "ForceProtectionType"))).FirstOrDefault() == null)
            {
                // The new entry goes at the end of appSettings. "0" is stored as text, like every
                // appSettings value.
                XElement newAppSetting = new XElement("add");
                newAppSetting.Add(new XAttribute("key", "ForceProtectionType"));
                newAppSetting.Add(new XAttribute("value", "0"));
                appSettingsElement.Add(newAppSetting);
            }

            doc.Save(path);

            return true;
        }

        // Add IRFrameworkSoap
        private bool checkVersion11()
        {
            // One more binding and endpoint pair as in step 7. The binding gets
            // maxReceivedMessageSize, and all five endpoint attributes, name included, are
            // enforced through checkEndPointElement. The name passed equals the one used for the
            // lookup, so that call never renames the endpoint.
            string path = exeFilename + ".config";
            XDocument doc = XDocument.Load(path);

            XElement systemServiceModelBindingsBasicHttpBindingElement = getSystemServiceModelBindingsBasicHttpBindingElement(doc);

            // Create binding element if missing
            XElement irFrameworkSoapBindingElement = checkElement(systemServiceModelBindingsBasicHttpBindingElement, "binding", "name", "IRFrameworkSoap");
            CheckBriveRexFrameworkSoapBindingElement(irFrameworkSoapBindingElement);

            // Search for the tag <client>
            XElement systemServiceModelClientElement = getSystemServiceModelClientElement(doc);

            XElement briveRexIRFrameworkSoapEndPointElement = checkElement(systemServiceModelClientElement, "endpoint", "name", "IRFrameworkSoap");
            checkEndPointElement(
                briveRexIRFrameworkSoapEndPointElement,
                "http://www.briverex.it/IR_Framework/Framework/IRFramework.asmx",
                "basicHttpBinding",
                "IRFrameworkSoap",
                "BriveRex.IRFrameworkSoap",
                "IRFrameworkSoap"
            );

            doc.Save(path);

            return true;
        }

        // Check soap dll
        private bool checkVersion12()
        {
            // Updates six assembly binding redirects. Unlike step 9, it walks direct children from
            // the document: <configuration>, then <runtime>, then <assemblyBinding> in the asm.v1
            // namespace, creating each one that is missing. For each assembly, the first
            // dependentAssembly with that identity name has its bindingRedirect range and target
            // overwritten, keeping its publicKeyToken and culture; when there is none, a full
            // entry is added. The file is always saved, and true is returned.
            string path = exeFilename + ".config";
            XDocument doc = XDocument.Load(path);

            // Define the namespace for assemblyBinding
            XNamespace nsAsm = "urn:schemas-microsoft-com:asm.v1";

            // Ottieni o crea l'elemento <configuration>
            XElement config = doc.Element("configuration");
            if (config == null)
            {
                config = new XElement("configuration");
                doc.Add(config);
            }

            // Ottieni o crea l'elemento <runtime>
            XElement runtime = config.Element("runtime");
            if (runtime == null)
            {
                runtime = new XElement("runtime");
                config.Add(runtime);
            }

            // Ottieni o crea l'elemento <assemblyBinding>
            XElement assemblyBinding = runtime.Element(nsAsm + "assemblyBinding");
            if (assemblyBinding == null)
            {
                assemblyBinding = new XElement(nsAsm + "assemblyBinding");
                runtime.Add(assemblyBinding);
            }

            // Modifica o aggiunge il reindirizzamento per System.Runtime.CompilerServices.Unsafe
            XElement unsafeDepAssembly = assemblyBinding.Elements(nsAsm + "dependentAssembly")
                .FirstOrDefault(da => (string)da.Element(nsAsm + "assemblyIdentity")?.Attribute("name") == "System.Runtime.CompilerServices.Unsafe");
            // Only the first matching entry is changed; a later duplicate for the same assembly
            // keeps its old redirect.
            if (unsafeDepAssembly != null)
            {
                // Modifica il reindirizzamento esistente
                XElement bindingRedirect = unsafeDepAssembly.Element(nsAsm + "bindingRedirect");
                if (bindingRedirect == null)
                {
                    bindingRedirect = new XElement(nsAsm + "bindingRedirect");
                    unsafeDepAssembly.Add(bindingRedirect);
                }
                bindingRedirect.SetAttributeValue("oldVersion", "0.0.0.0-6.1.0.0");
                bindingRedirect.SetAttributeValue("newVersion", "6.0.3.0");
            }
            else
            {
                // Aggiungi nuovo reindirizzamento
                XElement newDependentAssembly = new XElement(nsAsm + "dependentAssembly",
                    new XElement(nsAsm + "assemblyIdentity",
                        new XAttribute("name", "System.Runtime.CompilerServices.Unsafe"),
                        new XAttribute("publicKeyToken", "b03f5f7f11d50a3a"),
                        new XAttribute("culture", "neutral")),
                    new XElement(nsAsm + "bindingRedirect",
                        new XAttribute("oldVersion", "0.0.0.0-6.1.0.0"),
                        new XAttribute("newVersion", "6.0.3.0")));
                assemblyBinding.Add(newDependentAssembly);
            }

            // Modifica o aggiunge il reindirizzamento per System.Memory
            XElement memoryDepAssembly = assemblyBinding.Elements(nsAsm + "dependentAssembly")
                .FirstOrDefault(da => (string)da.Element(nsAsm + "assemblyIdentity")?.Attribute("name") == "System.Memory");
            // System.Memory is not among step 9's four entries, so it is added unless the file
            // already had an entry for it.
            if (memoryDepAssembly != null)
            {
                // Modifica il reindirizzamento esistente
                XElement bindingRedirect = memoryDepAssembly.Element(nsAsm + "bindingRedirect");
                if (bindingRedirect == null)
                {
                    bindingRedirect = new XElement(nsAsm + "bindingRedirect");
                    memoryDepAssembly.Add(bindingRedirect);
                }
                bindingRedirect.SetAttributeValue("oldVersion", "0.0.0.0-4.0.5.0");
                bindingRedirect.SetAttributeValue("newVersion", "4.0.5.0");
            }
            else
            {
                // Aggiungi nuovo reindirizzamento
                XElement newDependentAssembly = new XElement(nsAsm + "dependentAssembly",
                    new XElement(nsAsm + "assemblyIdentity",
                        new XAttribute("name", "System.Memory"),
                        new XAttribute("publicKeyToken", "cc7b13ffcd2ddd51"),
                        new XAttribute("culture", "neutral")),
                    new XElement(nsAsm + "bindingRedirect",
                        new XAttribute("oldVersion", "0.0.0.0-4.0.5.0"),
                        new XAttribute("newVersion", "4.0.5.0")));
                assemblyBinding.Add(newDependentAssembly);
            }

            // Modifica o aggiunge il reindirizzamento per System.Buffers
            XElement buffersDepAssembly = assemblyBinding.Elements(nsAsm + "dependentAssembly")
                .FirstOrDefault(da => (string)da.Element(nsAsm + "assemblyIdentity")?.Attribute("name") == "System.Buffers");
            if (buffersDepAssembly != null)
            {
                // Modifica il reindirizzamento esistente
                XElement bindingRedirect = buffersDepAssembly.Element(nsAsm + "bindingRedirect");
                if (bindingRedirect == null)
                {
                    bindingRedirect = new XElement(nsAsm + "bindingRedirect");
                    buffersDepAssembly.Add(bindingRedirect);
                }
                bindingRedirect.SetAttributeValue("oldVersion", "0.0.0.0-4.0.5.0");
                bindingRedirect.SetAttributeValue("newVersion", "4.0.5.0");
            }
            else
            {
                // Aggiungi nuovo reindirizzamento
                XElement newDependentAssembly = new XElement(nsAsm + "dependentAssembly",
                    new XElement(nsAsm + "assemblyIdentity",
                        new XAttribute("name", "System.Buffers"),
                        new XAttribute("publicKeyToken", "cc7b13ffcd2ddd51"),
                        new XAttribute("culture", "neutral")),
                    new XElement(nsAsm + "bindingRedirect",
                        new XAttribute("oldVersion", "0.0.0.0-4.0.5.0"),
                        new XAttribute("newVersion", "4.0.5.0")));
                assemblyBinding.Add(newDependentAssembly);
            }

            // Modifica o aggiunge il reindirizzamento per System.Threading.Tasks.Extensions
            XElement tasksDepAssembly = assemblyBinding.Elements(nsAsm + "dependentAssembly")
                .FirstOrDefault(da => (string)da.Element(nsAsm + "assemblyIdentity")?.Attribute("name") == "System.Threading.Tasks.Extensions");
            if (tasksDepAssembly != null)
            {
                // Modifica il reindirizzamento esistente
                XElement bindingRedirect = tasksDepAssembly.Element(nsAsm + "bindingRedirect");
                if (bindingRedirect == null)
                {
                    bindingRedirect = new XElement(nsAsm + "bindingRedirect");
                    tasksDepAssembly.Add(bindingRedirect);
                }
                bindingRedirect.SetAttributeValue("oldVersion", "0.0.0.0-4.2.4.0");
                bindingRedirect.SetAttributeValue("newVersion", "4.2.4.0");
            }
            else
            {
                // Aggiungi nuovo reindirizzamento
                XElement newDependentAssembly = new XElement(nsAsm + "dependentAssembly",
                    new XElement(nsAsm + "assemblyIdentity",
                        new XAttribute("name", "System.Threading.Tasks.Extensions"),
                        new XAttribute("publicKeyToken", "cc7b13ffcd2ddd51"),
                        new XAttribute("culture", "neutral")),
                    new XElement(nsAsm + "bindingRedirect",
                        new XAttribute("oldVersion", "0.0.0.0-4.2.4.0"),
                        new XAttribute("newVersion", "4.2.4.0")));
                assemblyBinding.Add(newDependentAssembly);
            }

            // Modifica o aggiunge il reindirizzamento per System.Numerics.Vectors
            XElement vectorsDepAssembly = assemblyBinding.Elements(nsAsm + "dependentAssembly")
                .FirstOrDefault(da => (string)da.Element(nsAsm + "assemblyIdentity")?.Attribute("name") == "System.Numerics.Vectors");
            if (vectorsDepAssembly != null)
            {
                // Modifica il reindirizzamento esistente
                XElement bindingRedirect = vectorsDepAssembly.Element(nsAsm + "bindingRedirect");
                if (bindingRedirect == null)
                {
                    bindingRedirect = new XElement(nsAsm + "bindingRedirect");
                    vectorsDepAssembly.Add(bindingRedirect);
                }
                bindingRedirect.SetAttributeValue("oldVersion", "0.0.0.0-4.1.6.0");
                bindingRedirect.SetAttributeValue("newVersion", "4.1.6.0");
            }
            else
            {
                // Aggiungi nuovo reindirizzamento
                XElement newDependentAssembly = new XElement(nsAsm + "dependentAssembly",
                    new XElement(nsAsm + "assemblyIdentity",
                        new XAttribute("name", "System.Numerics.Vectors"),
                        new XAttribute("publicKeyToken", "b03f5f7f11d50a3a"),
                        new XAttribute("culture", "neutral")),
                    new XElement(nsAsm + "bindingRedirect",
                        new XAttribute("oldVersion", "0.0.0.0-4.1.6.0"),
                        new XAttribute("newVersion", "4.1.6.0")));
                assemblyBinding.Add(newDependentAssembly);
            }

            // Modifica o aggiunge il reindirizzamento per il nuovo assembly System.Text.Json
            XElement textJsonDepAssembly = assemblyBinding.Elements(nsAsm + "dependentAssembly")
                .FirstOrDefault(da => (string)da.Element(nsAsm + "assemblyIdentity")?.Attribute("name") == "System.Text.Json");
            // System.Text.Json appears in no earlier step, so it is added unless the file already
            // had an entry for it.
            if (textJsonDepAssembly != null)
            {
                // Modifica il reindirizzamento esistente
                XElement bindingRedirect = textJsonDepAssembly.Element(nsAsm + "bindingRedirect");
                if (bindingRedirect == null)
                {
                    bindingRedirect = new XElement(nsAsm + "bindingRedirect");
                    textJsonDepAssembly.Add(bindingRedirect);
                }
                bindingRedirect.SetAttributeValue("oldVersion", "0.0.0.0-7.0.0.3");
                bindingRedirect.SetAttributeValue("newVersion", "7.0.0.3");
            }
            else
            {
                // Aggiungi nuovo reindirizzamento
                XElement newDependentAssembly = new XElement(nsAsm + "dependentAssembly",
                    new XElement(nsAsm + "assemblyIdentity",
                        new XAttribute("name", "System.Text.Json"),
                        new XAttribute("publicKeyToken", "cc7b13ffcd2ddd51"),
                        new XAttribute("culture", "neutral")),
                    new XElement(nsAsm + "bindingRedirect",
                        new XAttribute("oldVersion", "0.0.0.0-7.0.0.3"),
                        new XAttribute("newVersion", "7.0.0.3")));
                assemblyBinding.Add(newDependentAssembly);
            }

            // Salva il documento XML
            doc.Save(path);

            // Returns true on every path, so step 12 always advances to CurrentVersion once it
            // completes.
            return true;
        }

        /// <summary>
        /// Enforces two settings on the binding: maxReceivedMessageSize, and a &lt;security&gt;
        /// element with mode Transport, created when missing. checkElement searches all
        /// descendants, so an existing &lt;security&gt; nested deeper is the one that gets changed.
        /// </summary>
        private void checkDatVehicleRepairServicePortBindingElement(XElement datVehicleRepairServicePortBindingElement)
        {
            checkAttribute(datVehicleRepairServicePortBindingElement, "maxReceivedMessageSize", "10000000");

            XElement datVehicleRepairServicePortBindingSecurityElement = checkElement(datVehicleRepairServicePortBindingElement, "security");
            checkAttribute(datVehicleRepairServicePortBindingSecurityElement, "mode", "Transport");
        }

        /// <summary>
        /// Only the security mode is enforced on this binding; its other attributes are left as
        /// found.
        /// </summary>
        private void checkDatAuthenticationPortBindingElement(XElement datAuthenticationPortBindingElement)
        {
            XElement datAuthenticationPortBindingSecurityElement = checkElement(datAuthenticationPortBindingElement, "security");
            checkAttribute(datAuthenticationPortBindingSecurityElement, "mode", "Transport");
        }

        /// <summary>
        /// Overwrites address, binding, bindingConfiguration and contract. Name is not touched,
        /// since the caller matched the endpoint by it. bindingConfiguration must equal the name of
        /// the binding created in checkVersion7 for the two to be linked.
        /// </summary>
        private void checkDatVehicleRepairServicePortElement(XElement datVehicleRepairServicePortElement)
        {
            checkAttribute(datVehicleRepairServicePortElement, "address", "https://www.dat.de/CalculateItalia/services/VehicleRepairService");
            checkAttribute(datVehicleRepairServicePortElement, "binding", "basicHttpBinding");
            checkAttribute(datVehicleRepairServicePortElement, "bindingConfiguration", "VehicleRepairServicePortBinding");
            checkAttribute(datVehicleRepairServicePortElement, "contract", "Dat.VehicleRepairService");
        }

        /// <summary>
        /// Same four overwrites for the second endpoint of step 7, linked to the
        /// AuthenticationPortBinding binding through bindingConfiguration.
        /// </summary>
        private void checkDatAuthenticationPortElement(XElement datAuthenticationPortElement)
        {
            checkAttribute(datAuthenticationPortElement, "address", "https://www.dat.de/FinanceLine/soap/Authentication");
            checkAttribute(datAuthenticationPortElement, "binding", "basicHttpBinding");
            checkAttribute(datAuthenticationPortElement, "bindingConfiguration", "AuthenticationPortBinding");
            checkAttribute(datAuthenticationPortElement, "contract", "Dat.Authentication");
        }

        /// <summary>
        /// Used by step 8. Because checkAttribute enforces the value, allowCookies is reset to
        /// "true" even when the file had "false", unlike the add-if-missing check in step 5.
        /// </summary>
        private void checkFatelwV2BindingBindingElement(XElement fatelwV2BindingBindingElement)
        {
            checkAttribute(fatelwV2BindingBindingElement, "allowCookies", "true");

            XElement fatelwV2BindingBindingSecurityElement = checkElement(fatelwV2BindingBindingElement, "security");
            checkAttribute(fatelwV2BindingBindingSecurityElement, "mode", "Transport");
        }

        /// <summary>
        /// Overwrites the four endpoint attributes; bindingConfiguration names the binding that
        /// checkVersion8 creates.
        /// </summary>
        private void checkFatelwV2EndPointElement(XElement fatelwV2EndPointElement)
        {
            checkAttribute(fatelwV2EndPointElement, "address", "https://digitalhub2.zucchetti.it/fatelw/services/fatelwV2");
            checkAttribute(fatelwV2EndPointElement, "binding", "basicHttpBinding");
            checkAttribute(fatelwV2EndPointElement, "bindingConfiguration", "fatelwV2Binding");
            checkAttribute(fatelwV2EndPointElement, "contract", "fatelwV2");
        }

        /// <summary>
        /// Generic form of the endpoint helpers, enforcing all five attributes, name included.
        /// Passing a name different from the one used to find the element renames it, and a later
        /// lookup by the old name would then create a new endpoint.
        /// </summary>
        private void checkEndPointElement(XElement element,string address,string binding,string bindingConfiguration,string contract,string name)
        {
                checkAttribute(element, "address", address);
                checkAttribute(element, "binding", binding);
                checkAttribute(element, "bindingConfiguration", bindingConfiguration);
                checkAttribute(element, "contract", contract);
                checkAttribute(element, "name", name);
        }

        private void checkUsSSLicenseServiceBindingElement(XElement IUsSSLicenseService_BindingElement)
        {
        }

        /// <summary>
        /// Enforces the license endpoint's four attributes; its bindingConfiguration matches the
        /// binding name that checkVersion10 looks up.
        /// </summary>
        private void checkUsSSLicenseServiceEndPointElement(XElement UsSSLicenseServiceEndPointElement)
        {
            checkAttribute(UsSSLicenseServiceEndPointElement, "address", "http://licenses.drarotec.com:8000/usssls");
            checkAttribute(UsSSLicenseServiceEndPointElement, "binding", "basicHttpBinding");
            checkAttribute(UsSSLicenseServiceEndPointElement, "bindingConfiguration", "BasicHttpBinding_IUsSSLicenseService");
            checkAttribute(UsSSLicenseServiceEndPointElement, "contract", "IUsSSLicenseService");
        }

        /// <summary>
        /// Step 1 always advances, because checkVersion1 returns true on every path.
        /// </summary>
        private void UpdateVersion1()
        {
            if (checkVersion1())
                SetVersion(2);
        }

        /// <summary>
        /// Stays at 2 when the binding path or the named binding is missing.
        /// </summary>
        private void UpdateVersion2()
        {
            if (checkVersion2())
                SetVersion(3);
        }

        /// <summary>
        /// Each UpdateVersionN stores N+1 only when its check returns true. SetVersion throws on
        /// failure, which also ends UpdateConfig.
        /// </summary>
        private void UpdateVersion3()
        {
            if (checkVersion3())
                SetVersion(4);
        }

        /// <summary>
        /// Step 4 fails only when a level of the path down to basicHttpBinding is absent.
        /// </summary>
        private void UpdateVersion4()
        {
            if (checkVersion4())
                SetVersion(5);
        }

        /// <summary>
        /// Same conditions as step 3: false only when system.serviceModel, bindings or
        /// basicHttpBinding is missing.
        /// </summary>
        private void UpdateVersion5()
        {
            if (checkVersion5())
                SetVersion(6);
        }

        /// <summary>
        /// Fails when the named endpoint from step 3, or its address attribute, is missing.
        /// </summary>
        private void UpdateVersion6()
        {
            if (checkVersion6())
                SetVersion(7);
        }

        /// <summary>
        /// Steps 7 to 12 have no false return, so each advances whenever its check completes.
        /// </summary>
        private void UpdateVersion7()
        {
            if (checkVersion7())
                SetVersion(8);
        }

        private void UpdateVersion8()
        {
            if (checkVersion8())
                SetVersion(9);
        }

        private void UpdateVersion9()
        {
            if (checkVersion9())
                SetVersion(10);
        }

        private void UpdateVersion10()
        {
            if (checkVersion10())
                SetVersion(11);
        }

        private void UpdateVersion11()
        {
            if (checkVersion11())
                SetVersion(12);
        }

        /// <summary>
        /// The last step writes CurrentVersion rather than a literal. A new step needs its own
        /// check, this call pointed at the new number, a larger CurrentVersion and a branch in
        /// UpdateConfig.
        /// </summary>
        private void UpdateVersion12()
        {
            if (checkVersion12())
                SetVersion(CurrentVersion);
        }

        // GetVersion
        private int GetVersion()
        {
            // Reads ConfigVersion through System.Configuration. A file it cannot open raises an
            // exception that carries the file name and the bare message of the cause. A missing
            // key leaves sVersion null and a non-numeric value fails TryParse; both give 0, so
            // such a file is upgraded from step 0.
            Configuration config;

            try
            {
                config = ConfigurationManager.OpenExeConfiguration(exeFilename);
            }
            catch (ConfigurationErrorsException e)
            {
                throw new Exception(string.Format("GetVersion: impossibile aprire il file di configurazione {0}.config. Motivo:\n{1}", exeFilename, e.BareMessage),e);
            }

            string sVersion=null;
            // The scan stops at the first entry whose key is exactly ConfigVersion; the string
            // comparison is case-sensitive.
            foreach (KeyValueConfigurationElement element in config.AppSettings.Settings)
            {
                if (element.Key == "ConfigVersion")
                {
                    sVersion=element.Value;
                    break;
                }
            }

            int Version;
            // The result of TryParse is not checked; on failure Version becomes 0. Example: "12"
            // gives 12, "v12" gives 0.
            Int32.TryParse(sVersion, out Version);

            return Version;
        }

        // Restituisce la versione contenuta nel file di configurazione
        // Legge manualmente in caso di file non caricabile da .Net
        private int GetVersion2()
        {
            // Reads ConfigVersion straight from the XML. Any <add key="ConfigVersion"> anywhere
            // under the root counts, the first in document order. A missing entry throws instead
            // of returning 0, unlike GetVersion, while an unparsable value still gives 0.
            int Version;
            string path = exeFilename + ".config";
            XDocument doc = XDocument.Load(path);
            XElement element = findElement(doc.Root, "add", "key", "ConfigVersion");

            if (element == null)
            {
                throw new Exception(string.Format("Impossibile determinare la versione del file {0}.\nImpossibile aggiornarlo.", path));
            }

            Int32.TryParse(element.Attribute("value").Value, out Version);

            return Version;
        }

        /// <summary>
        /// Writes ConfigVersion through System.Configuration, adding the key when absent, and saves
        /// with ConfigurationSaveMode.Minimal, which writes only settings that differ from
        /// inherited ones. Any failure, in opening, changing or saving, is rethrown wrapped with
        /// the file name, keeping the cause as the inner exception.
        /// </summary>
        private void SetVersion(int version)
        {
            System.Configuration.Configuration config;
            KeyValueConfigurationElement configElement = null;

            try
            {
                config = ConfigurationManager.OpenExeConfiguration(exeFilename);

                foreach (KeyValueConfigurationElement element in config.AppSettings.Settings)
                {
                    if (element.Key == "ConfigVersion")
                    {
                        configElement = element;
                        break;
                    }
                }
                if (configElement == null)
                {
                    // Created with an empty value, so the new and the existing case share the
                    // assignment below.
                    configElement = new KeyValueConfigurationElement("ConfigVersion", "");
                    config.AppSettings.Settings.Add(configElement);
                }

                configElement.Value = version.ToString();
                config.Save(ConfigurationSaveMode.Minimal);
            }
            catch(Exception error)
            { 
                throw new Exception(string.Format("SetVersion: impossibile impostare la versione nel file di configurazione {0}.config. Motivo:\n{1}", exeFilename, error.Message),error);
            }
        }

        /// <summary>
        /// XML counterpart of SetVersion: overwrites the value attribute of the first &lt;add
        /// key="ConfigVersion"&gt; and saves. It never creates the entry, and a file without one
        /// throws.
        /// </summary>
        private void SetVersion2(int version)
        {
            string path = exeFilename + ".config";
            XDocument doc = XDocument.Load(path);

            XElement element = findElement(doc.Root, "add", "key", "ConfigVersion");

            if (element == null)
            {
                throw new Exception(string.Format("Impossibile determinare la versione del file {0}.\nImpossibile aggiornarlo.", path));
            }

            element.Attribute("value").Value = version.ToString();
            doc.Save(path);

        }

        // Check TargaQueryLog configuration
        private void CheckTargaQueryLogConfig()
        {  
            // Ensures a basicHttpBinding and a client endpoint, both named
            // BasicHttpBinding_ITargaQueryLog, through the WCF configuration classes rather than
            // XML. Both are matched by name. A new binding has default settings, and a new
            // endpoint gets binding, bindingConfiguration and contract, while no address is set
            // here. The file is saved only when something was added.
            Configuration config = ConfigurationManager.OpenExeConfiguration(exeFilename);

            // GetSectionGroup reads system.serviceModel from the opened configuration; changes to
            // its collections are written by config.Save.
            ServiceModelSectionGroup modelSection = ServiceModelSectionGroup.GetSectionGroup(config);

            bool save = false;
           
            // If not exist create bindings section
            BasicHttpBindingElement h = null;

            foreach (BasicHttpBindingElement bindingElement in modelSection.Bindings.BasicHttpBinding.Bindings)
            {
                if (bindingElement.Name == "BasicHttpBinding_ITargaQueryLog")
                {
                    h = bindingElement;
                    break;
                }
            }

            if (h == null)
            {
                h = new BasicHttpBindingElement("BasicHttpBinding_ITargaQueryLog");
                modelSection.Bindings.BasicHttpBinding.Bindings.Add(h);
                save = true;
            }

            // If not exist create client section
            ChannelEndpointElement r = null;

            foreach (ChannelEndpointElement i in modelSection.Client.Endpoints)
            {
                if (i.Name == "BasicHttpBinding_ITargaQueryLog")
                {
                    r = i;
                    break;
                }
            }

            if (r == null)
            {
                r = new ChannelEndpointElement();
                r.Name = "BasicHttpBinding_ITargaQueryLog";
                r.Binding = "basicHttpBinding";
                r.BindingConfiguration = "BasicHttpBinding_ITargaQueryLog";
                r.Contract = "ITargaQueryLog";
                modelSection.Client.Endpoints.Add(r);
                save = true;
            }

            if (save)
            {
                // Skipping the save when nothing was added leaves the file untouched.
                config.Save();
            }

        }

        // Aggiorna il file di configurazione 
        // ricercando la versione corrente e compiendo tutte le modifiche neceessarie
        public void UpdateConfig()
        {
            
            // Version is the first step to run, since step i takes a file from version i to i+1.
            int Version;

            // The stored version is read only once here to choose the first step; from then on the
            // loop relies on the value read again after each step.
            Version = GetVersion();

            // Do the updates
            for (int i = Version; i < CurrentVersion; i++)
            {
                // A step whose check fails leaves the stored version where it was; the loop stops
                // there, so the next run starts again from that step.
                if (i == 0)
                    UpdateVersion0();
                else if (i== 1)
                    UpdateVersion1();
                else if (i == 2)
                    UpdateVersion2();
                else if (i == 3)
                    UpdateVersion3();
                else if (i == 4)
                    UpdateVersion4();
                else if (i == 5)
                    UpdateVersion5();
                else if (i == 6)
                    UpdateVersion6();
                else if (i == 7)
                    UpdateVersion7();
                else if (i == 8)
                    UpdateVersion8();
                else if (i == 9)
                    UpdateVersion9();
                else if (i == 10)
                    UpdateVersion10();
                else if (i == 11)
                    UpdateVersion11();
                else if (i == 12)
                    UpdateVersion12();
                // Reading the version again confirms the step wrote i+1. Example: from version 5,
                // step 5 succeeds, SetVersion(6) is saved, GetVersion returns 6, which is above 5,
                // and the loop continues with i = 6. At i = 12 the last step writes 13 and the
                // loop ends at its bound.
                if (GetVersion() <= i)
                    break;
            }
        }

        /// <summary>
        /// Returns the first basicHttpBinding under the first bindings under the first
        /// system.serviceModel, or null when any level is missing; it never creates anything. Steps
        /// 7, 8, 10 and 11 pass the result straight to checkElement.
        /// </summary>
        private XElement getSystemServiceModelBindingsBasicHttpBindingElement(XDocument document)
        {
            IEnumerable<XElement> enumerator;
            XElement systemServiceModelElement;
            
            // Search for the tag <system.serviceModel>
            enumerator = document.Root.Descendants("system.serviceModel").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return null;
            }

            systemServiceModelElement = enumerator.First();

            // Search for the tag <bindings>
            enumerator = systemServiceModelElement.Descendants("bindings").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return null;
            }

            XElement bindingsElement = enumerator.First();

            // Search for the tag <basicHttpBinding>
            enumerator = bindingsElement.Descendants("basicHttpBinding").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return null;
            }

            return enumerator.First();
        }

        /// <summary>
        /// Like the basicHttpBinding getter, but a missing customBinding is created under bindings
        /// and returned. That change exists only in the in-memory document until the caller saves
        /// it. Null is still returned when system.serviceModel or bindings is missing.
        /// </summary>
        private XElement getSystemServiceModelBindingsCustomBindingElement(XDocument document)
        {
            IEnumerable<XElement> enumerator;
            XElement systemServiceModelElement;

            // Search for the tag <system.serviceModel>
            enumerator = document.Root.Descendants("system.serviceModel").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return null;
            }

            systemServiceModelElement = enumerator.First();

            // Search for the tag <bindings>
            enumerator = systemServiceModelElement.Descendants("bindings").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return null;
            }

            XElement bindingsElement = enumerator.First();

            // Check for the tag <customBinding>
            enumerator = bindingsElement.Descendants("customBinding").Select(x => x);
            if (enumerator.Count() == 0)
            {
                XElement element= new XElement("customBinding");
                bindingsElement.Add(element);
                return element;
            }

            return enumerator.First();
        }

        /// <summary>
        /// Returns the first client under the first system.serviceModel, or null; nothing is
        /// created.
        /// </summary>
        private XElement getSystemServiceModelClientElement(XDocument document)
        {
            IEnumerable<XElement> enumerator;
            XElement systemServiceModelElement;

            // Search for the tag <system.serviceModel>
            enumerator = document.Root.Descendants("system.serviceModel").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return null;
            }

            systemServiceModelElement = enumerator.First();

            // Search for the tag <client>
            enumerator = systemServiceModelElement.Descendants("client").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return null;
            }

            return enumerator.First();
        }

        /// <summary>
        /// Returns the first appSettings anywhere under the root, or null. Step 10 adds its entry
        /// to the returned element directly.
        /// </summary>
        private XElement getAppSettingsElement(XDocument document)
        {
            IEnumerable<XElement> enumerator;
  
            // Search for the tag <appSettings>
            enumerator = document.Root.Descendants("appSettings").Select(x => x);
            if (enumerator.Count() == 0)
            {
                return null;
            }

            return enumerator.First();
        }

        /// <summary>
        /// Only maxReceivedMessageSize is enforced on this binding. It is set to 10000000,
        /// overwriting any other value.
        /// </summary>
        private void CheckBriveRexFrameworkSoapBindingElement(XElement XElementBriveRexFrameworkSoapBindingElement)
        {
            checkAttribute(XElementBriveRexFrameworkSoapBindingElement, "maxReceivedMessageSize", "10000000");
        }
    }
}
