<?xml version="1.0" encoding="utf-8"?>
<!-- Turns the form data the client hands over into the data file the report's XML data sources
     read. The client's form data already has that shape (one element per row, named after its
     table, holding one element per field), so it is copied as it is. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" encoding="utf-8" indent="yes"/>
  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()"/>
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>
