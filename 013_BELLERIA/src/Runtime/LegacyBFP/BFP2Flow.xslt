<?xml version="1.0" encoding="utf-8"?>
<!-- BELLERIA.Runtime.LegacyBFP.BFP2Flow.xslt: turns a legacy bank format project into a format
     definition with one mapping, which parses a bank file into XML.

     The project read here:
       <BankFormatProject><RuleProject><Root>
         <FormatName/> <NodeID/> <Name/> <Encoding/>(code page, 65001 when left out)
         <Children><Node>
           <NodeID/> (element name in the parsed XML) <Name/> <ManualRegex/> (its match)
           <IsMandatory/> <ReferenceID/> <Children/> (nodes matched inside this one)
         </Node></Children>
       </Root></RuleProject></BankFormatProject>

     The input tree (type bnk) carries the node tree as a regex conversion rule
     (preprocess.content) and the project itself (rule.project) for the mandatory-node check; the
     output tree is the parsed XML. ManualRegex arrives base64 encoded and BFPFlowEmulator decodes
     the regex attributes made from it. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
                xmlns="urn:SAPJalbeVio:schemas:formatdefinition" xmlns:out="urn:BFP2Flow:output-stylesheet"
                exclude-result-prefixes="out">
  <xsl:output method="xml" encoding="utf-8" />
  <xsl:namespace-alias stylesheet-prefix="out" result-prefix="xsl" />

  <xsl:template match="/BankFormatProject">
    <xsl:variable name="root" select="RuleProject/Root" />
    <xsl:variable name="encoding">
      <xsl:value-of select="$root/Encoding" />
      <xsl:if test="not(normalize-space($root/Encoding))">65001</xsl:if>
    </xsl:variable>
    <FormatDefinition name="{$root/FormatName}" category="BSP" version="1.0" schema_version="1.0">
      <property name="name"><xsl:value-of select="$root/FormatName" /></property>
      <flow>
        <mapping id="1">
          <source>
            <input type="bnk" id="1">
              <property name="name"><xsl:value-of select="$root/FormatName" /></property>
              <property name="encoding"><xsl:value-of select="$encoding" /></property>
              <property name="preprocess.content">
                <ConversionRule>
                  <tagDefinition tagName="{$root/NodeID}" alias="{$root/Name}">
                    <xsl:apply-templates select="$root/Children/Node" />
                  </tagDefinition>
                </ConversionRule>
              </property>
              <property name="rule.project"><xsl:copy-of select="RuleProject" /></property>
            </input>
          </source>
          <target>
            <output type="XML" id="2">
              <property name="name"><xsl:value-of select="$root/FormatName" /></property>
              <property name="filename"><xsl:value-of select="$root/NodeID" />.xml</property>
              <property name="encoding">65001</property>
              <rule type="xslt" version="1.0">
                <parameters>
                  <parameter name="bankFile" refID="1" />
                </parameters>
                <content>
                  <out:stylesheet version="1.0">
                    <out:template match="/">
                      <out:copy-of select="/" />
                    </out:template>
                  </out:stylesheet>
                </content>
              </rule>
            </output>
          </target>
        </mapping>
      </flow>
    </FormatDefinition>
  </xsl:template>

  <xsl:template match="Node">
    <tagDefinition tagName="{NodeID}" alias="{Name}" regex="{ManualRegex}" matchSplit="M">
      <xsl:apply-templates select="Children/Node" />
    </tagDefinition>
  </xsl:template>
</xsl:stylesheet>
