<mcc><result_value>1</result_value><cloud_url>4</cloud_url></mcc>
