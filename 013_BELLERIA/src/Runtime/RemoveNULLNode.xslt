<?xml version="1.0" encoding="utf-8"?>
<!-- FD.Runtime.RemoveNULLNode.xslt: the last post-processing step of an XML output tree. Copies the
     document and leaves out the null nodes: elements that hold neither text nor an attribute,
     themselves or below. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" encoding="utf-8" />

  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
    </xsl:copy>
  </xsl:template>

  <xsl:template match="*[not(normalize-space()) and not(descendant-or-self::*/@*)]" />
</xsl:stylesheet>
