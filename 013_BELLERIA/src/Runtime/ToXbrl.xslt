<?xml version="1.0" encoding="utf-8"?>
<!-- FD.Runtime.ToXbrl.xslt: turns a mapping's XBRL output into a well-formed instance. The
     xbrli:xbrl root keeps its references first (schemaRef, linkbaseRef, roleRef, arcroleRef), then
     one context and one unit for each id (a mapping emits them once per fact), then the facts and
     footnote links in their order. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
                xmlns:xbrli="http://www.xbrl.org/2003/instance" xmlns:link="http://www.xbrl.org/2003/linkbase">
  <xsl:output method="xml" encoding="utf-8" />

  <xsl:key name="context" match="xbrli:xbrl/xbrli:context" use="@id" />
  <xsl:key name="unit" match="xbrli:xbrl/xbrli:unit" use="@id" />

  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
    </xsl:copy>
  </xsl:template>

  <xsl:template match="xbrli:xbrl">
    <xsl:copy>
      <xsl:apply-templates select="@*" />
      <xsl:apply-templates select="link:schemaRef | link:linkbaseRef | link:roleRef | link:arcroleRef" />
      <xsl:apply-templates select="xbrli:context[generate-id() = generate-id(key('context', @id)[1])]" />
      <xsl:apply-templates select="xbrli:unit[generate-id() = generate-id(key('unit', @id)[1])]" />
      <xsl:apply-templates select="node()[not(self::link:schemaRef or self::link:linkbaseRef or self::link:roleRef or self::link:arcroleRef or self::xbrli:context or self::xbrli:unit)]" />
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>
